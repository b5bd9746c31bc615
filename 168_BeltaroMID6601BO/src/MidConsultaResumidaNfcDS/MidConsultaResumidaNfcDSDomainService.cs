/*
 * Serves MidNotaNfc records and three lookup projections to clients as a domain service over the
 * MID6601 object context, and accepts insert, update and delete changes for MidNotaNfc. Query
 * methods deserialize a JSON search definition and turn it into an Entity SQL filter string with
 * an ObjectParameter list. They AND that with an economic-group filter and run it against the
 * shared context, and every Json-prefixed method just forwards to its twin. Each guarded method
 * authorizes itself unless IsSecure is already true, and the first manual check that passes sets
 * IsSecure for the rest of the instance's life. Saves flow from Submit through the base pipeline
 * into PersistChangeSet, which opens a TransactionScope that Submit later completes and disposes,
 * optionally recording temporary-to-real key pairs for SaveEntities.
 */
namespace Beltaro.MID6601.BO.MidConsultaResumidaNfcDS
{
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.MID6601.BO;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using System.Transactions;

    /// <summary>
    /// EnableClientAccess exposes the public operations to clients. The class-level authorization
    /// attribute is evaluated by the domain service pipeline for every operation invoked through
    /// it, on top of the per-method attributes.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidConsultaResumidaNfcDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidConsultaResumidaNfcDSDomainServiceCustomAuthorization]
    public class MidConsultaResumidaNfcDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Variables

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to read each entry's first key before and after RefreshKeys and append a
        /// DataKeyMapping.
        /// </summary>
        private Boolean _controlKeyMapping = false;
        /// <summary>
        /// Object context shared by every query and change method. It is either supplied by a
        /// constructor or built once by CreateObjectContext and reused from then on.
        /// </summary>
        private MID6601 dataContext;
	    /// <summary>
	    /// Read only when CreateObjectContext has to build the context itself; ignored whenever a
	    /// context was passed to the constructor.
	    /// </summary>
	    private string connectionString;

        /// <summary>
        /// Makes Initialize idempotent: base initialization and the AuthorizationContext assignment
        /// happen once per instance, even though both SubmitData overloads call Initialize before
        /// every submit.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Change set of the most recent Submit, as returned by AdjustHierarchyForSaving.
        /// GetChangeSet exposes it, and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and owned by Submit. Submit completes it when the save
        /// succeeded, then always disposes it and sets it back to null in its finally block. It is
        /// null between submits, and whenever the base pipeline never reached PersistChangeSet.
        /// </summary>
        private TransactionScope transactionScope;

        #region AuthorizationResults
        #endregion AuthorizationResults

        #region QueueEvents
        #endregion QueueEvents

        #region AddUpdate variables
        #endregion AddUpdate variables
        #endregion Variables

        /// <summary>
        /// Propriedade que informa se o serviço está seguro (após ter passado pela segurança de usuário).
        /// </summary>
        public bool IsSecure
        {
            // Starts false. The first query, insert, update or delete method that passes its own
            // manual authorization sets it to true, and after that every guarded method on this
            // instance skips its manual check.
            get;
            set;
        }
        
        /// <summary>
        /// Cabeçalho HTTP da chamada do cliente.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            // Handed to ExtendedMID6601 when CreateObjectContext builds the context, so it only
            // has effect if set before the first ObjectContext access.
            get;
            set;
        }

        /// <summary>
        /// Construtor padrão da classe MidConsultaResumidaNfcDSDomainService.
        /// </summary>
		public MidConsultaResumidaNfcDSDomainService() : this(string.Empty, null, null) { }

        /// <summary>
        /// Construtor sem cabeçalho HTTP da chamada do cliente da classe MidConsultaResumidaNfcDSDomainService.
        /// </summary>
        /// <param name="connectionString">Connection string do Banco de Dados.</param>
		public MidConsultaResumidaNfcDSDomainService(string connectionString) : this(connectionString, null, null) { }
        
        /// <summary>
        /// Construtor sem cabeçalho HTTP da chamada do cliente da classe MidConsultaResumidaNfcDSDomainService.
        /// </summary>
        /// <param name="headers">Cabeçalho HTTP da chamada do cliente</param>
        public MidConsultaResumidaNfcDSDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers) { }

        /// <summary>
        /// Construtor da classe MidConsultaResumidaNfcDSDomainService.
        /// </summary>
        /// <param name="dataContext">Instância de contexto ativo</param>
        /// <param name="headers">Cabeçalho HTTP da chamada do cliente</param>
        public MidConsultaResumidaNfcDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers) { }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true. SaveEntities clears it on entry and
        /// returns this same list instance, so a list returned by one call is emptied and refilled
        /// by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor da classe MidConsultaResumidaNfcDSDomainService.
        /// </summary>
        /// <param name="connectionString">Connection string do Banco de Dados.</param>        
        /// <param name="dataContext">Instância de contexto ativo</param>
        /// <param name="headers">Cabeçalho HTTP da chamada do cliente da classe MidConsultaResumidaNfcDSDomainService.</param>       
        public MidConsultaResumidaNfcDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
            : base()
        {
            // Only stores the arguments, and no context is opened here. CreateObjectContext builds
            // one lazily when dataContext is null, so passing an existing context makes this
            // service read and save through that caller's context.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, so callers must handle both a null
            // result and an empty one.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing before raising the flag makes the returned list hold only this call's
            // entries: one DataKeyMapping per change-set entry, in change-set order.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            
            // Runs the whole save synchronously. Mappings are only added when the change set ended
            // without errors and PersistChangeSet opened a scope; otherwise the cleared list comes
            // back empty.
            this.Submit(new ChangeSet(changeSetEntries));
            
            // Lowering the flag stops later submits made through SubmitData or the hosting
            // pipeline from recording key mappings into the list.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard is needed because SubmitData calls Initialize even on an instance the host
            // already initialized. Without it the base would be initialized twice and the
            // AuthorizationContext replaced.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Gives authorization attributes evaluated through this context a service provider
                // built from this instance.
                this.AuthorizationContext = new AuthorizationContext(new MidConsultaResumidaNfcDSServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        protected override MID6601 CreateObjectContext()
        {
            // The context is only built when none was injected. A context passed to a constructor
            // is returned unchanged, without the timeout or metadata refresh applied below.
            if (this.dataContext == null)
			{
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
				// CommandTimeout is in seconds, so int.MaxValue removes any practical limit and
				// long queries wait for the database instead of failing on the default timeout.
				this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
			}

			// Returns the same instance on every call, so the base ObjectContext property, GetEDM
			// and all query methods share one context and one change tracker.
			return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set most recently passed through Submit, after
            // AdjustHierarchyForSaving. It returns null before any Submit.
            return this.currentChangeSet;
        }

        [Ignore]
        public MID6601 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first use, so this returns
            // either the injected context or the lazily built one.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the context's tracked state; nothing is written until
            // SaveCustomChanges or a Submit saves the context. The expected order is
            // AddCustomChanges one or more times, then SaveCustomChanges once.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by member name through Enum.Parse.
            // Insert becomes DomainOperation.Insert, and a name missing from DomainOperation
            // throws ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] entries =
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

            // Initialize must run before Submit so the base pipeline has a ServiceContext and this
            // class's AuthorizationContext. The guard makes it a no-op on an already initialized
            // instance.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting, so no change set is
            // recorded and no transaction is opened.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> listChangeSetEntry = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0..n-1, which keeps them unique within the change
            // set. For three changes the ids are 0, 1 and 2, and each operation is mapped by name
            // as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                listChangeSetEntry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(listChangeSetEntry));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves everything the context currently tracks and accepts the changes afterwards.
            // This runs outside Submit and its TransactionScope, so it joins only whatever ambient
            // transaction the caller holds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false without calling the base pipeline whenever this hook returns
            // false. Here it always returns true.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            #region struturecustom
            #endregion struturecustom
        }
        
        private void OnSavedChanges(ChangeSet changeSet)
        {
            #region structurecustom
            #endregion structurecustom
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Whatever this returns becomes both currentChangeSet and the change set Submit hands
            // to the base pipeline. Here the input is returned unchanged.
            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set or when an exception is thrown;
            // otherwise it carries the base pipeline's result.
            Boolean retSubmit = false;
            try
            {
                // The adjusted change set is stored before validation, so GetChangeSet reflects
                // this submit even when it is rejected or fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here still runs the finally block, but transactionScope is null at
                // this point because PersistChangeSet has not run, so there is nothing to dispose.
                if (!OnValidatingChanges(changeSet))
                    return false;
 
                // Runs before the base pipeline executes any Insert, Update or Delete method, so
                // this hook sees the change set before anything is applied to the context.
                this.OnSavingChanges(changeSet);

                // The base Submit authorizes and validates the change set, calls the matching
                // Insert, Update and Delete methods, and then calls PersistChangeSet, which opens
                // transactionScope and saves the context.
                retSubmit = base.Submit(changeSet);
                
                // Key capture and commit happen only when the save produced no entry errors and a
                // scope exists. With errors, the finally block disposes the scope without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    Object realValue = null;
                    Object tempValue = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key the
                            // mapping covers just that one column.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the key value as it arrived from
                            // the client, for example a temporary value of -1 on a new row.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities refresh their keys, because only inserts can
                        // receive a store-generated key during the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys. For an insert whose database key became 42,
                            // the mapping records TempValue -1 and RealValue 42. For updates and
                            // deletes both values are the same key.
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    // Runs inside the still-open transaction, before Complete, so work done here
                    // is committed or rolled back together with the save.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope for commit. The commit itself happens at
                    // Dispose in the finally block, or later through the outer transaction when
                    // PersistChangeSet joined an ambient one.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by a hook or by Complete, reaches the caller
                // as a DomainException carrying the original message and the original exception's
                // inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal runs on success and on failure alike. Without Complete the transaction
                // rolls back, and resetting the field ensures the next Submit starts without a
                // leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, after the transaction has been committed
            // or rolled back, so this hook never runs inside the save transaction.
            this.OnSavedChanges(changeSet);

            return retSubmit;
        }


        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when the caller has one, otherwise it starts a
            // new one; ReadCommitted sets the isolation level. The scope is deliberately left open
            // on return, and Submit completes and disposes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            
            // Runs inside the new scope, before the base persists the change set.
            this.OnTransactingChanges(this.ChangeSet);

            // The base implementation saves the object context. Because the scope is open, the
            // writes enlist in its transaction and stay uncommitted until Submit completes and
            // disposes the scope.
            bool retorno = base.PersistChangeSet();
            
            return retorno;
        }


        #region "Métodos para custom properties"

        /// <summary>
        /// Json twins use HasSideEffects = false, so clients can call them with a GET request. The
        /// twins marked HasSideEffects = true must be called with POST. Both run the same lookup
        /// with no property filter and no search definition.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Runs the lookup with only a serialized search definition and no single-property filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Runs the lookup with a single property filter and no search definition.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search definition, a fresh EntitySearch targeting TBC_GRUPO_ECONOMICO is
            // used. Otherwise the JSON is deserialized as given, so its own EdmEntityName is kept.
            EntitySearch searchDefinition = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // EntityName is always overwritten with the lookup type's name, whatever the
            // deserialized definition carried.
            searchDefinition.EntityName = "LookUpTbcGrupoEconomico";
            // The single-property filter applies only when both propertyName and
            // serializedPropertyValue are non-empty. If either is empty the value stays null and
            // the block below is skipped.
            Object objPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue));

            if (!objPropertyValue.IsNullOrEmpty())
            {
                // When the definition already has expressions, the new triple is joined with an
                // AND condition instead of replacing them.
                if (searchDefinition.Expressions.Count > 0)
                {
                    searchDefinition.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                // A property filter is appended as a Field, Operator, Value triple. The business
                // filter code below relies on this same order when it looks up positions index + 1
                // and index + 2.
                searchDefinition.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing a percent sign selects Like, and any other value
                // selects equality. The string AB% gives Like, while AB or the number 5 gives ==.
                searchDefinition.Expressions.Add(new EntitySearchExpression("Operator", objPropertyValue != null && objPropertyValue is string && objPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Value", objPropertyValue));
            }
            
            string filter = string.Empty;
            List<ObjectParameter> name = new List<ObjectParameter>();
            // With no expressions, filter stays empty and name stays an empty parameter list, so
            // only the economic-group filter can restrict the query.
            if (searchDefinition.Expressions.Count > 0)
            {
                List<EntitySearch> entityList = new List<EntitySearch>();
                entityList.Add(searchDefinition);

                // The search list is rewritten against the lookup type before the filter is built.
                List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpTbcGrupoEconomico), true);
                // Fills filter and the parameter list by reference, using it as the alias of the
                // queried row.
                ObjectContextExtensions.GetEntityQueryExpression(newEntityList, ref filter, name, "", "it", 0);
            }

            // Builds the economic-group restriction for TBC_GRUPO_ECONOMICO, applied directly to
            // the it alias. The groups requested by the search definition are passed through.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", searchDefinition != null ? searchDefinition.EconomicGroups : "");
            // The literal true means no group restriction applies, so the filter is left
            // untouched.
            if (economicGroupFilter != "true")
            {
                // The group filter is ANDed after the parenthesised search filter. A search filter
                // F and group filter G combine into (F) And G. With no search filter the result is
                // just G.
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            }

            // Where needs a predicate, so a query with no conditions at all uses the literal true
            // and returns every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The filter string and parameters run as an Entity SQL Where on TBC_GRUPO_ECONOMICO.
            // The projection into LookUpTbcGrupoEconomico stays part of the IQueryable, so the
            // database query runs only when the caller enumerates the result.
            var result = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(filter, name.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON
            });
            return result;
        }


        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidCadastroEmissorMatriz> GetAllJsonLookUpMidCadastroEmissorMatriz()
        {
            return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastroEmissorMatriz> GetAllLookUpMidCadastroEmissorMatriz()
        {
            return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, string.Empty);
        }


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastroEmissorMatriz> GetLookUpMidCadastroEmissorMatrizByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, serializedEntitySearch);
        }


        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidCadastroEmissorMatriz> GetJsonLookUpMidCadastroEmissorMatriz(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidCadastroEmissorMatriz(propertyName, serializedPropertyValue, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastroEmissorMatriz> GetLookUpMidCadastroEmissorMatriz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the TBC_GRUPO_ECONOMICO lookup, but an empty definition targets
            // MID_CADASTRO.
            EntitySearch searchDefinition = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            searchDefinition.EntityName = "LookUpMidCadastroEmissorMatriz";
            Object objPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue));

            if (!objPropertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                {
                    searchDefinition.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                searchDefinition.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Operator", objPropertyValue != null && objPropertyValue is string && objPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Value", objPropertyValue));
            }
            
            string filter = string.Empty;
            List<ObjectParameter> name = new List<ObjectParameter>();
            if (searchDefinition.Expressions.Count > 0)
            {
                List<EntitySearch> entityList = new List<EntitySearch>();
                entityList.Add(searchDefinition);

                List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpMidCadastroEmissorMatriz), true);
                ObjectContextExtensions.GetEntityQueryExpression(newEntityList, ref filter, name, "", "it", 0);
            }

            // Here the group restriction reaches the group entity through the
            // it.TBC_GRUPO_ECONOMICO navigation path instead of the row alias itself.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", searchDefinition != null ? searchDefinition.EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Reads the display fields through the CADASTRO navigation of each MID_CADASTRO row,
            // while the id comes from MID_CADASTRO itself.
            var result = this.ObjectContext.MID_CADASTRO.Where(filter, name.ToArray()).Select(entity => new LookUpMidCadastroEmissorMatriz()
            {
                CnpjCpfMatriz = entity.CADASTRO.CNPJ_CPF,
                CodigoPfjMatriz = entity.CADASTRO.CODIGO_PFJ,
                NomeFantasiaMatriz = entity.CADASTRO.NOME_FANTASIA_APELIDO,
                IdCadastroMatriz = entity.ID_CADASTRO
            });
            return result;
        }


        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }


        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow and same MID_CADASTRO source as the matriz lookup, differing only in the
            // lookup type and the fields projected.
            EntitySearch searchDefinition = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            searchDefinition.EntityName = "LookUpCadastroEmissor";
            Object objPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue));

            if (!objPropertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                {
                    searchDefinition.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                searchDefinition.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Operator", objPropertyValue != null && objPropertyValue is string && objPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Value", objPropertyValue));
            }
            
            string filter = string.Empty;
            List<ObjectParameter> name = new List<ObjectParameter>();
            if (searchDefinition.Expressions.Count > 0)
            {
                List<EntitySearch> entityList = new List<EntitySearch>();
                entityList.Add(searchDefinition);

                List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpCadastroEmissor), true);
                ObjectContextExtensions.GetEntityQueryExpression(newEntityList, ref filter, name, "", "it", 0);
            }

            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", searchDefinition != null ? searchDefinition.EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // The first projection pairs each row with its CADASTRO navigation, and the second
            // builds LookUpCadastroEmissor from that pair. Both stay inside the IQueryable, so
            // they are translated into a single database query.
            var result = this.ObjectContext.MID_CADASTRO.Where(filter, name.ToArray()).Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.CADASTRO
            }
            ).Select(entity => new LookUpCadastroEmissor()
            {
                CnpjCpf = entity.entityAl1.CNPJ_CPF,
                CodigoPfj = entity.entityAl1.CODIGO_PFJ,
                IdCadastro = entity.entity.ID_CADASTRO,
                IdCadastroMatrizFk = entity.entity.ID_CADASTRO_MATRIZ_FK,
                NomeFantasiaApelido = entity.entityAl1.NOME_FANTASIA_APELIDO
            });
            return result;
        }


        #endregion "Métodos para custom properties"       

        #region "Métodos Query"

        /// <summary>
        /// Método Metadata.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Metadados.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Forwards to GetMetaData, so both return the same JSON; only the side-effect flag
            // differs.
            return this.GetMetaData(entityName);
        }


        /// <summary>
        /// Método Metadata.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Metadados.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Starts empty, so an unrecognised entityName serializes to an empty JSON list instead
            // of failing.
            List<BeltaroEntityReferenceInfo> listEntities = new List<BeltaroEntityReferenceInfo>();
            #region "Entidade MidNotaNfc"
            // Only this one full type name adds an entry, and its query, counting and clear method
            // names point clients at the paged, counting and clear operations.
            if (entityName.InList("Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc"))
            {
                listEntities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaNfc",
                    NameSpace = "Beltaro.MID6601.BO.MidConsultaResumidaNfcDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaNfc",
                    ClearMethodName = "ClearMidNotaNfc",
                    QueryMethodName = "GetPagedMidNotaNfc",
                    CountingMethodName = "GetMidNotaNfcCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc").GetFunctionalPoints(false)
                });
            }
            #endregion "Entidade MidNotaNfc"
            // The result is serialized with the same SerializationManager the query methods use to
            // read search definitions.
            string jsonListEntities = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(listEntities);
            return jsonListEntities;
        }

        /// <summary>
        /// Limpa uma entidade da classe MidNotaNfc.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfc> ClearJsonMidNotaNfc()
        {
            return this.ClearMidNotaNfc();
        }

        /// <summary>
        /// Limpa uma entidade da classe MidNotaNfc.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfc> ClearMidNotaNfc()
        {
            // Always a one-element list holding a newly constructed MidNotaNfc. Nothing is read
            // from the context.
            var ret = new List<MidNotaNfc> { new MidNotaNfc() };
            return ret;
        }
        
        /// <summary>
        /// Retorna lista com as operações da classe MidNotaNfc.
        /// </summary>
        /// <returns>Lista com as operações da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfc> GetJsonMidNotaNfc()
        {
            return this.GetMidNotaNfc();
        }

        /// <summary>
        /// Retorna lista com as operações da classe MidNotaNfc.
        /// </summary>
        /// <returns>Lista com as operações da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfc()
        {
			// Manual authorization is needed only when this method is reached indirectly, for
			// example called by another method or invoked by a different operation. Once one check
			// passes, IsSecure skips it for the rest of the instance.
			if (!this.IsSecure)
            {
				// When the current operation is this method or its Json twin, the pipeline has
				// already evaluated the method's authorization attributes, so the empty branch
				// skips a second check. The surrounding commas prevent partial matches: an
				// operation named MidNotaNfc would not match, because ,MidNotaNfc, is not a
				// substring of the list.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaNfc,GetJsonMidNotaNfc,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Evaluates only the Auto attribute directly. Any result other than Allowed
                    // aborts with its error message before the context is touched.
                    AuthorizationResult authorizationMidNotaNfcQueryCustomAuthorizationAuto = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcQueryCustomAuthorizationAuto.ErrorMessage);
                    // Set only after a successful manual check; the branch that trusts the
                    // pipeline leaves IsSecure unchanged.
                    this.IsSecure = true;
                }
            }
            
            // Passing null for the filter, parameters and search list asks OnSearchingReplacement
            // for the unfiltered set.
            var ret = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, null, null, null).Select(entity0 => entity0);
            return ret;
        }

        /// <summary>
        /// Método responsavel por trazer a os MidNotaNfc sem trazer os objetos de associação.
        /// </summary>
        /// <returns>Coleção MidNotaNfc.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetJsonMidNotaNfcNoAssociations()
        {
            return this.GetMidNotaNfcNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcNoAssociations()
        {
			// Same guard as GetMidNotaNfc, but it recognises only this method and its Json twin as
			// already authorized.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaNfcNoAssociations,GetJsonMidNotaNfcNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationMidNotaNfcQueryCustomAuthorizationAuto = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcQueryCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Builds exactly the same query as GetMidNotaNfc; only the operation name and its
            // authorization list differ.
            var ret = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, null, null, null).Select(entity0 => entity0);       
            return ret;
        }

        /// <summary>
        /// AddEntitySearchId
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <param name="searchDefinition">searchDefinition</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Caches the serialized search under the GUID's string form, so a later
            // GetMidNotaNfcByEntitySearchId call with the same GUID can replay it. The third
            // argument is passed through unchanged to the cache helper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// RemoveEntitySearchId
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search stored under the same GUID string that AddEntitySearchId
            // used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc.
        /// </summary>
        /// <param name="entitySearchId">Chave da busca em Cache.</param>
        /// <returns>Coleção de operacões da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when nothing is cached under the key or when the cached
            // value is not a string, and that null is handed on as the search. Authorization and
            // filtering happen in the called method.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc sem trazer os objetos de associação.
        /// </summary>
        /// <param name="entitySearchId">Chave da busca em Cache.</param>
        /// <returns>Coleção MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetMidNotaNfcByEntitySearchId, handed to the NoAssociations
            // search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Executa consulta a partir de um exemplo de entidade.
        /// </summary>
        /// <param name="entity">Entidade do qual será feita a requisição.</param>
        /// <returns>Retorna uma coleção de operações da classe MidNotaNfc à partir de uma entidade passada como parametro.</returns>
        [Ignore]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExample(MidNotaNfc entity)
        {
            // The example entity becomes a search list.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized and routed through the JSON overload, so searches by example
            // get the same authorization, economic-group filter and replacement query as client
            // searches.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);               
        }

        /// <summary>
        /// Executa consulta a partir de um exemplo de entidade sem trazer os objetos de associação.
        /// </summary>
        /// <param name="entity">Entidade do qual será feita a requisição.</param>
        /// <returns>IEnumerable&lt;MidNotaNfc &gt;.</returns>
        [Ignore]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExampleNoAssociations(MidNotaNfc entity)
        {
            // Same route as GetMidNotaNfcByExample, ending in the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros em formato JSON.</param>
        /// <returns>Coleção de operacões da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros em formato JSON.</param>
        /// <returns>Coleção de operacões da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
			// Same authorization guard as GetMidNotaNfc, recognising this method and its Json
			// twin.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaNfcByEntitySearch,GetJsonMidNotaNfcByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationMidNotaNfcQueryCustomAuthorizationAuto = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcQueryCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // A null or empty search string yields an empty list. The rest of the method still
            // runs, so the economic-group filter alone can restrict the result.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string filter = string.Empty;
            List<ObjectParameter> name = new List<ObjectParameter>();

            // The whole list is rewritten against MidNotaNfc before the filter is built; the
            // original list is kept and passed on separately below.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfc), true);
            // Fills filter and the parameter list by reference, using the it alias. An empty list
            // leaves filter empty.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filter, name, "", "it", 0);

            // Only the first search entry's economic groups are used; groups set on later entries
            // are ignored. An empty list passes an empty group string.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.TBC_GRUPO_ECONOMICO", entitySearchList != null && entitySearchList.Count > 0 ? entitySearchList.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                // Combined as (search filter) And group filter. An empty search filter leaves just
                // the group filter.
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            }

            // The literal true keeps the predicate valid when there are no search conditions and
            // no group restriction.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The original, unrewritten search list is passed alongside the filter, so
            // OnSearchingReplacement receives both the compiled filter and the raw conditions.
            var ret = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, filter, name, entitySearchList).Select(entity0 => entity0);
            return ret;
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc sem trazer os objetos de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros em formato JSON.</param>
        /// <returns>Coleção MidNotaNfc.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc sem trazer os objetos de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros em formato JSON.</param>
        /// <returns>Coleção MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Same already-authorized test as the other queries, written into a named flag;
                // the recognised names are this method and its Json twin.
                bool operationAlreadyAuthorized = this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetMidNotaNfcByEntitySearchNoAssociations,GetJsonMidNotaNfcByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",");

                if (!operationAlreadyAuthorized)
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same parsing as GetMidNotaNfcByEntitySearch, so for the same input both methods
            // produce the same filter and parameters.
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> replacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(MidNotaNfc), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedSearchList, ref filter, parameters, "", "it", 0);

            // Economic groups come only from the first entry, with an empty string when the list
            // is empty.
            string groups = searchList != null && searchList.Count > 0 ? searchList.First().EconomicGroups : "";
            string groupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.TBC_GRUPO_ECONOMICO", groups);
            if (groupFilter != "true")
            {
                // With search filter F and group filter G the final predicate is (F) And G.
                // Without F it is just G.
                string prefix = filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ";
                filter = prefix + groupFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Returns the same query as GetMidNotaNfcByEntitySearch for the same input.
            return MidNotaNfc.OnSearchingReplacement(this.ObjectContext, filter, parameters, searchList).Select(entity0 => entity0);
        }

        /// <summary>
        /// Retorna uma coleção de operações da classe MidNotaNfc.
        /// </summary>
        /// <param name="query">Referência de IEnumerable&lt;MidNotaNfc&gt; que será alterada.</param>
        /// <param name="entitySearchList">Lista de filtros EntitySearch.</param>
        [Ignore]
        private void SetMidNotaNfcBusinessFilter(ref IEnumerable<MidNotaNfc> query, List<EntitySearch> entitySearchList)
        {
            // Narrows query in place: each matching condition wraps another Where around it, so
            // all recognised conditions combine with AND. Conditions on other fields, or with
            // unlisted operators, leave query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only search entries whose EntityName is exactly MidNotaNfc are read.
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "MidNotaNfc"))
                {
                    // A field matches by its property name or by its full navigation path, so both
                    // forms a search can carry select the same CnpjCpfMatriz filter.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjCpfMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CNPJ_CPF")))
                    {
                        // IndexOf finds the Field expression's position so that the Operator and
                        // Value expected right after it can be read.
                        int index = entity.Expressions.IndexOf(expression);
                        // Requires the Field, Operator, Value triple in consecutive positions. A
                        // Field at index 4 needs an Operator at 5 and a Value at 6 within the
                        // list; anything else is skipped silently.
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            // Empty values add no condition, so a blank search box does not filter
                            // the query.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like patterns become string-method operators, because the filter
                                // works on in-memory strings instead of Entity SQL.
                                if (operation == "Like")
                                {
                                    string newValue = value.ToString();
                                    // A pattern wrapped in percent signs, such as %123%, becomes
                                    // Contains with 123.
                                    if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "Contains";
                                    }
                                    else if (newValue.Left(1) == "%")
                                    {
                                        // A leading percent sign only, as in %123, becomes
                                        // EndsWith 123.
                                        newValue = newValue.Replace("%", "");
                                        operation = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other Like value becomes StartsWith. Every percent
                                        // sign is removed, not just the ends, so A%B% becomes
                                        // StartsWith AB.
                                        newValue = newValue.Replace("%", "");
                                        operation = "StartsWith";
                                    }
                                    value = newValue;
                                }

                                // Only equality, inequality and the three string operators are
                                // handled for this text field. Ordering operators add no
                                // condition.
                                switch (operation)
                                {
                                    case "==":
                                        // Each case copies the value into its own local before the
                                        // lambda captures it, which fixes the compared value at
                                        // the moment the filter is added.
                                        string tmpCnpjCpfMatriz1 = (string)value;
                                        query = query.Where(r => r.CnpjCpfMatriz == tmpCnpjCpfMatriz1);
                                        break;
                                    case "!=":
                                        string tmpCnpjCpfMatriz2 = (string)value;
                                        query = query.Where(r => r.CnpjCpfMatriz != tmpCnpjCpfMatriz2);
                                        break;
                                    case "Contains":
                                        string tmpCnpjCpfMatriz7 = (string)value;
                                        query = query.Where(r => r.CnpjCpfMatriz.Contains(tmpCnpjCpfMatriz7));
                                        break;
                                    case "StartsWith":
                                        string tmpCnpjCpfMatriz8 = (string)value;
                                        query = query.Where(r => r.CnpjCpfMatriz.StartsWith(tmpCnpjCpfMatriz8));
                                        break;
                                    case "EndsWith":
                                    string tmpCnpjCpfMatriz9 = (string)value;
                                        query = query.Where(r => r.CnpjCpfMatriz.EndsWith(tmpCnpjCpfMatriz9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same pattern as CnpjCpfMatriz, for CodigoPfjMatriz or its full navigation
                    // path.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfjMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CODIGO_PFJ")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (operation == "Like")
                                {
                                    string newValue = value.ToString();
                                    if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "Contains";
                                    }
                                    else if (newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "EndsWith";
                                    }
                                    else
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "StartsWith";
                                    }
                                    value = newValue;
                                }

                                switch (operation)
                                {
                                    case "==":
                                        string tmpCodigoPfjMatriz1 = (string)value;
                                        query = query.Where(r => r.CodigoPfjMatriz == tmpCodigoPfjMatriz1);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfjMatriz2 = (string)value;
                                        query = query.Where(r => r.CodigoPfjMatriz != tmpCodigoPfjMatriz2);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfjMatriz7 = (string)value;
                                        query = query.Where(r => r.CodigoPfjMatriz.Contains(tmpCodigoPfjMatriz7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfjMatriz8 = (string)value;
                                        query = query.Where(r => r.CodigoPfjMatriz.StartsWith(tmpCodigoPfjMatriz8));
                                        break;
                                    case "EndsWith":
                                    string tmpCodigoPfjMatriz9 = (string)value;
                                        query = query.Where(r => r.CodigoPfjMatriz.EndsWith(tmpCodigoPfjMatriz9));
                                        break;
                                }
                            }
                        }
                    }
                    // Integer field: there is no Like conversion, and the six comparison operators
                    // apply.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCadastroMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.ID_CADASTRO")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                switch (operation)
                                {
                                    case "==":
                                        // The cast unboxes, so Value must hold a boxed int; a long
                                        // or a string in Value throws InvalidCastException.
                                        int tmpIdCadastroMatriz1 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz == tmpIdCadastroMatriz1);
                                        break;
                                    case "!=":
                                        int tmpIdCadastroMatriz2 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz != tmpIdCadastroMatriz2);
                                        break;
                                    case "<":
                                        int tmpIdCadastroMatriz3 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz < tmpIdCadastroMatriz3);
                                        break;
                                    case "<=":
                                        int tmpIdCadastroMatriz4 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz <= tmpIdCadastroMatriz4);
                                        break;
                                    case ">":
                                        int tmpIdCadastroMatriz5 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz > tmpIdCadastroMatriz5);
                                        break;
                                    case ">=":
                                    int tmpIdCadastroMatriz6 = (int)value;
                                        query = query.Where(r => r.IdCadastroMatriz >= tmpIdCadastroMatriz6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same text-field pattern as CnpjCpfMatriz, for NomeFantasiaMatriz or its full
                    // navigation path.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (operation == "Like")
                                {
                                    string newValue = value.ToString();
                                    if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "Contains";
                                    }
                                    else if (newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "EndsWith";
                                    }
                                    else
                                    {
                                        newValue = newValue.Replace("%", "");
                                        operation = "StartsWith";
                                    }
                                    value = newValue;
                                }

                                switch (operation)
                                {
                                    case "==":
                                        string tmpNomeFantasiaMatriz1 = (string)value;
                                        query = query.Where(r => r.NomeFantasiaMatriz == tmpNomeFantasiaMatriz1);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaMatriz2 = (string)value;
                                        query = query.Where(r => r.NomeFantasiaMatriz != tmpNomeFantasiaMatriz2);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaMatriz7 = (string)value;
                                        query = query.Where(r => r.NomeFantasiaMatriz.Contains(tmpNomeFantasiaMatriz7));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaMatriz8 = (string)value;
                                        query = query.Where(r => r.NomeFantasiaMatriz.StartsWith(tmpNomeFantasiaMatriz8));
                                        break;
                                    case "EndsWith":
                                    string tmpNomeFantasiaMatriz9 = (string)value;
                                        query = query.Where(r => r.NomeFantasiaMatriz.EndsWith(tmpNomeFantasiaMatriz9));
                                        break;
                                }
                            }
                        }
                    }

                    // Integer conditions on TotalAutorizadas use the same six operators and the
                    // same unboxing rule as IdCadastroMatriz.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalAutorizadas" || e.Value.ToString() == "0")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                switch (operation)
                                {
                                    case "==":
                                        int tmpTotalAutorizadas1 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas == tmpTotalAutorizadas1);
                                        break;
                                    case "!=":
                                        int tmpTotalAutorizadas2 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas != tmpTotalAutorizadas2);
                                        break;
                                    case "<":
                                        int tmpTotalAutorizadas3 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas < tmpTotalAutorizadas3);
                                        break;
                                    case "<=":
                                        int tmpTotalAutorizadas4 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas <= tmpTotalAutorizadas4);
                                        break;
                                    case ">":
                                        int tmpTotalAutorizadas5 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas > tmpTotalAutorizadas5);
                                        break;
                                    case ">=":
                                    int tmpTotalAutorizadas6 = (int)value;
                                        query = query.Where(r => r.TotalAutorizadas >= tmpTotalAutorizadas6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same integer handling, applied to TotalDenegadas.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalDenegadas" || e.Value.ToString() == "0")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                switch (operation)
                                {
                                    case "==":
                                        int tmpTotalDenegadas1 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas == tmpTotalDenegadas1);
                                        break;
                                    case "!=":
                                        int tmpTotalDenegadas2 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas != tmpTotalDenegadas2);
                                        break;
                                    case "<":
                                        int tmpTotalDenegadas3 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas < tmpTotalDenegadas3);
                                        break;
                                    case "<=":
                                        int tmpTotalDenegadas4 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas <= tmpTotalDenegadas4);
                                        break;
                                    case ">":
                                        int tmpTotalDenegadas5 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas > tmpTotalDenegadas5);
                                        break;
                                    case ">=":
                                    int tmpTotalDenegadas6 = (int)value;
                                        query = query.Where(r => r.TotalDenegadas >= tmpTotalDenegadas6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same integer handling, applied to TotalTipoInutilizacao.
                    foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalTipoInutilizacao" || e.Value.ToString() == "0")))
                    {
                        int index = entity.Expressions.IndexOf(expression);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operation = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                switch (operation)
                                {
                                    case "==":
                                        int tmpTotalTipoInutilizacao1 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao == tmpTotalTipoInutilizacao1);
                                        break;
                                    case "!=":
                                        int tmpTotalTipoInutilizacao2 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao != tmpTotalTipoInutilizacao2);
                                        break;
                                    case "<":
                                        int tmpTotalTipoInutilizacao3 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao < tmpTotalTipoInutilizacao3);
                                        break;
                                    case "<=":
                                        int tmpTotalTipoInutilizacao4 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao <= tmpTotalTipoInutilizacao4);
                                        break;
                                    case ">":
                                        int tmpTotalTipoInutilizacao5 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao > tmpTotalTipoInutilizacao5);
                                        break;
                                    case ">=":
                                    int tmpTotalTipoInutilizacao6 = (int)value;
                                        query = query.Where(r => r.TotalTipoInutilizacao >= tmpTotalTipoInutilizacao6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Json twin of GetPagedMidNotaNfc, callable with GET; it returns the same page.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfc> GetJsonPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaNfc(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna lista paginada com as operações da classe MidNotaNfc.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros em formato JSON.</param>
        /// <param name="skip">Registros a serem pulados.</param>
        /// <param name="take">Registros a serem retornados.</param>
        /// <returns>Lista paginada com as operações da classe MidNotaNfc.</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        [MidNotaNfcQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfc> GetPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
			// Same authorization guard as the other queries, recognising this method and its Json
			// twin.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidNotaNfc,GetJsonPagedMidNotaNfc,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationMidNotaNfcQueryCustomAuthorizationAuto = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcQueryCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
     
            // Search parsing, filter building and group filtering match
            // GetMidNotaNfcByEntitySearch, so a page is a slice of that method's result for the
            // same search.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string filter = string.Empty;
            List<ObjectParameter> name = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfc), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filter, name, "", "it", 0);

            // Economic groups again come only from the first search entry.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.TBC_GRUPO_ECONOMICO", entitySearchList != null && entitySearchList.Count > 0 ? entitySearchList.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // The original search list is passed with the filter, as in the unpaged search.
            var ret = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, filter, name, entitySearchList).Select(entity0 => entity0);
            // After AsEnumerable, Skip and Take run as LINQ to Objects over the enumerated
            // results. Skip 20 with take 10 returns items 21 to 30; a skip past the end yields an
            // empty page, and a negative skip or take behaves like zero.
            return ret.AsEnumerable().Skip(skip).Take(take);
        }

        #endregion "Métodos Query"

		#region "Métodos Include"
        #endregion "Métodos Include"

        #region "Métodos Relacionados à MidNotaNfc"

        /// <summary>
        /// Atualiza uma operação da classe MidNotaNfc.
        /// </summary>
        /// <param name="entity">Operação da classe MidNotaNfc a ser salva.</param>
        [Update]
        [MidNotaNfcUpdateCustomAuthorizationAuto()]
        [MidNotaNfcUpdateCustomAuthorization()]
        public void UpdateMidNotaNfc(MidNotaNfc entity)
        {
			// Same IsSecure guard as the queries. The operation name must equal UpdateMidNotaNfc
			// exactly, because change methods have no Json twin.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaNfc")
                {
                }
                else
                {
                    // When reached outside its own operation, for example through SubmitData after
                    // IsSecure was reset or never set, the Auto update attribute is checked
                    // directly and a denial aborts the change.
                    AuthorizationResult authorizationMidNotaNfcUpdateCustomAuthorizationAuto = new MidNotaNfcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcUpdateCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Only marks the entity as modified in the shared context. The write happens later
            // when the pipeline calls PersistChangeSet inside Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere uma operação da classe MidNotaNfc.
        /// </summary>
        /// <param name="entity">Operação da classe MidNotaNfc a ser salva.</param>
        [Insert]
        [MidNotaNfcInsertCustomAuthorizationAuto()]
        [MidNotaNfcInsertCustomAuthorization()]
        public void InsertMidNotaNfc(MidNotaNfc entity)
        {
			// Same guard, matching the operation name InsertMidNotaNfc exactly.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaNfc")
                {
                }
                else
                {
                    AuthorizationResult authorizationMidNotaNfcInsertCustomAuthorizationAuto = new MidNotaNfcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcInsertCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcInsertCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Attaches the entity as an insert. Its key is refreshed after the save in Submit,
            // which is where SaveEntities reads the real key.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui uma operação da classe MidNotaNfc.
        /// </summary>
        /// <param name="entity">Operação da classe MidNotaNfc a ser excluída.</param>
        [Delete]
        [MidNotaNfcDeleteCustomAuthorizationAuto()]
        [MidNotaNfcDeleteCustomAuthorization()]
        public void DeleteMidNotaNfc(MidNotaNfc entity)
        {
			// Same guard, matching the operation name DeleteMidNotaNfc exactly.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaNfc")
                {
                }
                else
                {
                    AuthorizationResult authorizationMidNotaNfcDeleteCustomAuthorizationAuto = new MidNotaNfcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationMidNotaNfcDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationMidNotaNfcDeleteCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Marks the entity for deletion in the shared context. The row is removed only when
            // the enclosing Submit saves and completes its transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion "Métodos Relacionados à MidNotaNfc"

        #region "Métodos Utilizados em Tarefas"
        #endregion "Métodos Utilizados em Tarefas"

        #region "Métodos Utilizados em Operações"

        #endregion "Métodos Utilizados em Operações"
    }
}
