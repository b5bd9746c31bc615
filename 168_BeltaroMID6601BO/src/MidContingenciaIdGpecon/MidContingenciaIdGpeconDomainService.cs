/*
 * Serves a WCF RIA Services domain service over the MID6601 entity context. It offers four
 * read-only lookup projections and a search and metadata surface for MidContingenciaIdGpecon
 * items, whose content comes from that type's OnSearchingReplacement hook. Invoke operations query
 * or switch product situations by Gpecon, UF and product and then write an audit log entry. A
 * submission flows from Submit into the base pipeline and then PersistChangeSet, which opens a
 * ReadCommitted TransactionScope kept in a field; Submit refreshes inserted keys, optionally
 * records key mappings for SaveEntities, then completes and disposes the scope. Query and change
 * operations share the IsSecure flag: the first explicit authorization that passes sets it, and
 * later calls on the same instance skip the check.
 */
namespace Beltaro.MID6601.BO.MidContingenciaIdGpecon
{    
    using System.Collections;
    using System.Collections.Generic;
    using BeltaroPTF = Beltaro.Tools;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using BeltaroData = Beltaro.Data;
    using BeltaroTools = Beltaro.Tools;
    using BeltaroMID6601 = Beltaro.MID6601.EDM;
    using System.Data.Objects.SqlClient;
    using Beltaro.Tools;
    using Beltaro.Data;

using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;

    /// <summary>
    /// DomainService.
    /// </summary>
    [EnableClientAccess()]
    [MidContingenciaIdGpeconDomainServiceCustomAuthorization()]    
    [DomainIdentifier("ProcessorOverviewMidContingenciaIdGpeconDomainService", CodeProcessor = typeof(BeltaroTools.MethodPatchingCodeProcessor))]
    public class MidContingenciaIdGpeconDomainService : LinqToEntitiesDomainService<MID6601>, BeltaroData.IDataServiceContext
    {
        /// <summary>
        /// Thrown by Valida when idGpecon is null or zero; this check runs before the product
        /// check, so a call missing both values reports this message.
        /// </summary>
        const string MENSAGEM_GPECON = "Operação permitida apenas com o grupo econômico selecionado!";
        /// <summary>
        /// Thrown by Valida when idProduto is zero.
        /// </summary>
        const string MENSAGEM_PRODUTO = "Informe o produto para realizar a operação!";
        
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to record a DataKeyMapping per entry, so the SubmitData overloads never add
        /// mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by the constructor and reused as is, or created lazily by
        /// CreateObjectContext; once set, the same instance serves every later context request of
        /// this service.
        /// </summary>
        MID6601 dataContext = null;
        /// <summary>
        /// Read only when CreateObjectContext has to build a context; the parameterless and
        /// headers-only constructors pass an empty string.
        /// </summary>
        string connectionString = null;
        /// <summary>
        /// Guards Initialize so the repeated calls from SubmitData don't reinitialize the base
        /// service or replace AuthorizationContext.
        /// </summary>
        bool _isInitialized = false;

        /// <summary>
        /// Shared by every query, insert, update and delete operation: false until one of them runs
        /// its explicit authorization and gets Allowed, then true for the rest of this instance's
        /// life, so later operations skip the check. A caller may also set it beforehand, which
        /// bypasses the check entirely.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to ExtendedMID6601 when the context is created, so it must be set before the
        /// first ObjectContext access to have any effect.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        
        /// <summary>
        /// Every shorter constructor chains to the three-argument one, supplying an empty
        /// connection string and null for the context or headers it doesn't take.
        /// </summary>
        public MidContingenciaIdGpeconDomainService() : this("", null, null) { }
        public MidContingenciaIdGpeconDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidContingenciaIdGpeconDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidContingenciaIdGpeconDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// One list reused by all SaveEntities calls: it is cleared at the start of each call and
        /// returned by reference, so a list handed out earlier is emptied and refilled by the next
        /// SaveEntities on the same instance.
        /// </summary>
        List<BeltaroData.DataKeyMapping> _keyMappings = new List<BeltaroData.DataKeyMapping>();

        public MidContingenciaIdGpeconDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
            : base()
        {
            // Only stores the values; no context is opened here, CreateObjectContext does that on
            // first use.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Salva uma listagem de entidades aplicando o mapeamento apropriado das calves temporárias das entidades.
        /// </summary>
        /// <param name="changeSetEntries">Lista de ChangeSetEntry para serem salvos.</param>
        /// <returns>Retorna a Lista de KeyMapping, correpondendo à lista dos ids temporários e reais salvos</returns>              
        [Ignore]
        public List<BeltaroData.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and no Submit or transaction
            // takes place.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps the returned list to this submission only; Submit appends one
            // mapping per change set entry, in entry order.
            _keyMappings.Clear();
            _controlKeyMapping = true;            
            // Submit records the mappings while the flag is true; clearing it afterwards keeps
            // other submit paths from collecting them.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Initializes the domain service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization happens once per instance; SubmitData calls this on every submission,
            // so the first DomainServiceContext and AuthorizationContext stay in place.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one built around a
                // MidContingenciaIdGpeconServiceProvider over this instance; the query and change
                // methods test this property for null when deciding whether to run their own
                // authorization.
                this.AuthorizationContext = new AuthorizationContext(new MidContingenciaIdGpeconServiceProvider(this));                
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Creates a new object context instance.
        /// </summary>
        /// <returns >New object context instance</returns>
        protected override MID6601 CreateObjectContext()
        {
            // The base service calls this to get its ObjectContext; a context given to the
            // constructor skips creation, so its connection and settings are used unchanged.
            if (dataContext == null)
            {
                // CommandTimeout is measured in seconds, and Int32.MaxValue is the largest value
                // it accepts, so commands from a context built here get the longest possible
                // timeout.
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                // Metadata is refreshed once, right after creation and before the context is
                // handed out.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }
        /// <summary>
        /// Retorna o changeset corrente.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set of the latest Submit on this instance, as returned by
            // AdjustHierarchyForSaving; null before any submission.
            return currentChangeSet;
        }
        /// <summary>
        /// Retorna o EDM da aplicação.
        /// </summary>
        [Ignore]
        public BeltaroMID6601.MID6601 GetEDM()
        {
            // Reading ObjectContext makes the base service create it through CreateObjectContext
            // on first access, so this call also triggers lazy creation.
            return this.ObjectContext;
        }
        /// <summary>
        /// Aplica as alterações realizadas em uma entidade em outra entidade simulando uma submissão.
        /// </summary>
        /// <param name ="changedEntity">Entidade que terá suas propriedades atualizadas.</param>
        /// <param name ="originalEntity">Entidade que possui as novas propriedades.</param>
        /// <param name ="operation">Operação que está sendo simulada (Insere, atualiza ou deleta)</param>
        [Ignore]
        public void AddCustomChanges(BeltaroData.Entity changedEntity, BeltaroData.Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges with the shared context, so the simulated
            // change is tracked by the same context that SaveCustomChanges later saves.
            changedEntity.ApplyChanges((ObjectContext)this.ObjectContext, originalEntity, operation);
        }
        /// <summary>
        /// Submete dados de uma determinada entidade relacionando-a com o contexto do serviço.
        /// </summary>
        /// <param name ="context">Contexto de serviço.</param>
        /// <param name ="changedEntity">Entidade tranferida pelo cliente.</param>
        /// <param name ="originalEntity">Entidade original recuperada pelo servidor.</param>
        /// <param name ="operation">Operação que está sendo realizada na entidade.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, BeltaroData.Entity changedEntity, BeltaroData.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted by name: ChangeOperation.Insert becomes "Insert"
            // and then DomainOperation.Insert; a name with no DomainOperation counterpart makes
            // Enum.Parse throw ArgumentException. The single entry gets id 0.
            ChangeSetEntry[]_changeSetList = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Must come before Submit so the base pipeline has a service context; repeat calls are
            // no-ops thanks to the _isInitialized guard.
            this.Initialize(context);
            this.Submit(new ChangeSet(_changeSetList));
        }
        /// <summary>
        /// Submete dados de uma lista de entidades relacionando-as com o contexto do serviço.
        /// </summary>
        /// <param name ="context">Contexto de serviço.</param>
        /// <param name ="entityChanges">Entidades transferida pelo cliente.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<BeltaroData.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context is attached and nothing is
            // submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> _changeSetList = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions 0 to n-1, keeping them unique within the change
                // set; each operation is mapped to DomainOperation by name as in the single-entity
                // overload.
                _changeSetList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(_changeSetList));
        }

        /// <summary>
        /// Submete os dados do contexto de objeto.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves straight through the context, outside Submit, so no TransactionScope from
            // PersistChangeSet wraps it and no key refresh or mapping happens.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        #region Métodos de submissão das alterações do contexto
        /// <summary>
        /// Submit stops and returns false when this returns false; as written it always returns
        /// true, so every change set proceeds.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true; 
        }

        /// <summary>
        /// Called by Submit after validation and before base.Submit; its body is empty.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit only when no exception escaped, whether or not the change
        /// set had errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope opens and before the base saves,
        /// so any work added here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after key refresh and right before the scope is completed, so it runs
        /// only for error-free change sets.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #region Métodos auxiliares para efetivação das alterações

        /// <summary>
        /// Submit swaps its change set for this return value before anything else; returning the
        /// input keeps the original entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion
        #endregion


        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit, so one scope spans the
        /// save and the key refresh after it; null outside a submission.
        /// </summary>
        System.Transactions.TransactionScope transactionScope;
        
        /// <summary>
        /// Submits changes to the data source.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts one, at
            // ReadCommitted isolation; the scope stays open on return so Submit can decide whether
            // to complete it.
            this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);
            // The base saves the context's changes while this scope is ambient, so the database
            // work is enlisted in it.
            bool _result = base.PersistChangeSet();
            return _result;
        }

		
        /// <summary>
        /// Set on every Submit and exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Wraps the RIA Services submit pipeline in a transaction: base.Submit runs the operation
        /// methods and, through PersistChangeSet, opens the scope and saves; on success this method
        /// refreshes keys and completes the scope, and the finally block disposes it, which rolls
        /// the work back when Complete was not reached.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool _result = false;

            try
            {

				// The adjusted change set replaces the parameter, so the hooks, base.Submit and
				// the key loop all use the same instance that GetChangeSet returns.
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
            

                // Returning here still runs the finally block, which finds no scope because
                // PersistChangeSet has not run yet.
                if (!OnValidatingChanges(changeSet))
                    return false;
            	OnSavingChanges(changeSet);
                _result = base.Submit(changeSet);

                // Key refresh and Complete happen only when the change set has no errors and
                // PersistChangeSet actually opened a scope; otherwise any open scope is disposed
                // uncompleted in finally and the save is rolled back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object _realValue = null;
                    object _tempValue = null;
                    string _keyName = string.Empty;

                    
                    
                    foreach (ChangeSetEntry _tempEntry in changeSet.ChangeSetEntries)
                    {
                        // The key name and temporary value are read before RefreshKeys so the
                        // pre-save value can be captured; only the first key property is used, so
                        // a composite key contributes just its first part.
                        if(_controlKeyMapping)
                        { 
                            _keyName = _tempEntry.Entity.GetType().GetKeyProperties().First();
                            _tempValue = _tempEntry.Entity.GetPropertyValue(_keyName);
                        }
                            
                        // Only inserted entities deriving from Entity get their keys refreshed;
                        // for updates and deletes the value read afterwards equals the one read
                        // before.
                        if (_tempEntry.Entity is BeltaroData.Entity && changeSet.GetChangeOperation(_tempEntry.Entity) == ChangeOperation.Insert)
                            ((BeltaroData.Entity)_tempEntry.Entity).RefreshKeys();

                        if(_controlKeyMapping)
                        { 
                            _realValue = _tempEntry.Entity.GetPropertyValue(_keyName);
                            // Example: an inserted entity whose first key held -1 before the
                            // refresh and 42 after yields a mapping with TempValue -1, RealValue
                            // 42 and the entity's full type name.
                            _keyMappings.Add(new BeltaroData.DataKeyMapping { EntityTypeName = _tempEntry.Entity.GetType().FullName, RealValue = _realValue, TempValue = _tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completing before the finally block's Dispose commits the transaction, so
                    // the key refresh above and OnTransactedChanges run inside it.
                    this.transactionScope.Complete();                
                }
            }
            catch (Exception exception)
            {
                // The new DomainException carries the original message and takes the original's
                // InnerException as its own inner exception; the caught exception itself is not
                // attached.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on every exit path, including the early false return and exceptions;
                // disposing an uncompleted scope rolls back, and resetting the field keeps the
                // next Submit from seeing a stale scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }                
            }

            // Reached only when nothing was thrown; the returned value is base.Submit's result,
            // false when the change set failed validation or had errors.
            OnSavedChanges(changeSet);
            return _result;
        }


        
           
        
        /// <summary>
        /// Each lookup has Json and plain variants that differ only in HasSideEffects; in RIA
        /// Services, true makes clients send the query by POST, false by GET. All variants delegate
        /// to GetLookUpMidPfj with empty strings for the arguments they don't take.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetAllJsonLookUpMidPfj() 
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
		}		


        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetAllLookUpMidPfj() 
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
		}	
		

        /// <summary>
        /// Only the serialized EntitySearch is passed, so no single-property condition is added.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfjByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, serializedEntitySearch);
		}


        /// <summary>
        /// A property name and a serialized value filter on that one property; the empty entity
        /// search means no other condition applies.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetJsonLookUpMidPfj(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMidPfj(propertyName, serializedPropertyValue, string.Empty);
		}	



        /// <summary>
        /// Builds a filtered, projected query over MID_PFJ: the optional serialized EntitySearch
        /// and the optional single-property filter are merged into one EntitySearch, turned into an
        /// Entity SQL predicate with parameters, applied with Where, projected into LookUpMidPfj by
        /// a hand-built expression tree, and then passed to OnLookUpingLookUpMidPfj.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search a new one is created for MID_PFJ; a deserialized search
            // keeps its own EdmEntityName, but EntityName is always overwritten with the lookup's
            // name on the next line.
            BeltaroPTF.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new BeltaroPTF.EntitySearch { EdmEntityName = "MID_PFJ" } : BeltaroPTF.SerializationManager<BeltaroPTF.EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpMidPfj";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and no property condition is added.
            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : BeltaroPTF.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_propertyValue.IsNullOrEmpty())
            {
                // A list that already holds conditions gets an "&&" Condition before the new
                // Field, Operator and Value triple, so the property filter is ANDed with the
                // supplied search; an empty list receives the triple alone.
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, any other value ==; for example "12%" gives
                // Field, Like, "12%", while the number 5 gives Field, ==, 5.
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && ((string)_propertyValue).Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Value", _propertyValue));
            }

            string _resultExpression = string.Empty;
            List<ObjectParameter> _expressionParams = new List<ObjectParameter>();

            if (_entitySearch.Expressions.Count > 0)
            {
                List<BeltaroPTF.EntitySearch> _entityConditions = new List<BeltaroPTF.EntitySearch>();
                _entityConditions.Add(_entitySearch);

                // ReplaceFieldToFilterDataKey is given the LookUpMidPfj type so the search is
                // resolved against the lookup's properties; GetEntityQueryExpression then fills
                // the predicate string by reference and appends the matching ObjectParameters to
                // the list.
                List<BeltaroPTF.EntitySearch> _formattedList = BeltaroPTF.EntitySearch.ReplaceFieldToFilterDataKey(_entityConditions, typeof(LookUpMidPfj), true);
                BeltaroData.ObjectContextExtensions.GetEntityQueryExpression(_formattedList, ref _resultExpression, _expressionParams);
            }

            // With no conditions the predicate falls back to "true", so Where keeps every row
            // instead of receiving an empty expression.
            if (_resultExpression.IsNullOrEmpty())
                _resultExpression = "true";

            // ObjectQuery.Where with a string takes an Entity SQL predicate; the parameters built
            // above are passed with it, so values are bound rather than written into the text.
            ObjectQuery<BeltaroMID6601.MID_PFJ> _queryFrom = this.ObjectContext.MID_PFJ.Where(_resultExpression, _expressionParams.ToArray());
            IQueryable<LookUpMidPfj> _result;

            // The projection is an expression tree built by hand, binding each LookUpMidPfj setter
            // to the matching MID_PFJ getter found by reflection; NonPublic in the flags lets
            // non-public getters be found as well. If a setter's parameter type changes, GetMethod
            // returns null and Expression.Bind throws.
            var p0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_PFJ), "entity");
            var e2 = Expression.MemberInit(
              Expression.New(typeof(LookUpMidPfj).GetConstructor(new Type[0]), new Expression[0]),
              new MemberBinding[] 
              {
                Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_CodigoPfj", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PFJ).GetMethod("get_CODIGO_PFJ", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_IdMidPfj", new Type[] { typeof(int) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PFJ).GetMethod("get_ID_MID_PFJ", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_NomeFantasiaApelido", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PFJ).GetMethod("get_NOME_FANTASIA_APELIDO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_RazaoSocialNomeCompleto", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PFJ).GetMethod("get_RAZAO_SOCIAL_NOME_COMPLETO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_CnpjCpf", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PFJ).GetMethod("get_CNPJ_CPF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
              });
            // Because the source is an ObjectQuery and the projection an expression, the whole
            // query is translated for the database and selects only the five mapped columns;
            // nothing runs until the result is enumerated.
            _result = _queryFrom.Select<Beltaro.MID6601.EDM.MID_PFJ, LookUpMidPfj>(Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_PFJ, LookUpMidPfj>>(e2, new ParameterExpression[] { p0 }));
            // The hook receives the query by ref and may replace it, along with the property name
            // and the merged search; only the MID_PFJ and MID_PRODUTO lookups call such a hook.
            MidContingenciaIdGpecon.OnLookUpingLookUpMidPfj(ref _result, propertyName, _entitySearch);
            return _result;
        }		


        /// <summary>
        /// Same entry points as the MID_PFJ lookup, here for TBC_GRUPO_ECONOMICO; each delegates to
        /// GetLookUpTbcGrupoEconomico with empty strings for unused arguments.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico() 
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}		


        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() 
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}	
		

        /// <summary>
        /// Only the serialized search is forwarded, so the result is filtered by its conditions
        /// alone.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
		}


        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
		}	



        /// <summary>
        /// Follows the same steps as GetLookUpMidPfj over TBC_GRUPO_ECONOMICO: merge the search and
        /// property filter, build the Entity SQL predicate, apply Where and project.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            BeltaroPTF.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new BeltaroPTF.EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : BeltaroPTF.SerializationManager<BeltaroPTF.EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : BeltaroPTF.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_propertyValue.IsNullOrEmpty())
            {
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Field", propertyName));
                // Same operator choice as the other lookups: Like for strings containing %, == for
                // everything else.
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && ((string)_propertyValue).Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Value", _propertyValue));
            }

            string _resultExpression = string.Empty;
            List<ObjectParameter> _expressionParams = new List<ObjectParameter>();

            if (_entitySearch.Expressions.Count > 0)
            {
                List<BeltaroPTF.EntitySearch> _entityConditions = new List<BeltaroPTF.EntitySearch>();
                _entityConditions.Add(_entitySearch);

                List<BeltaroPTF.EntitySearch> _formattedList = BeltaroPTF.EntitySearch.ReplaceFieldToFilterDataKey(_entityConditions, typeof(LookUpTbcGrupoEconomico), true);
                BeltaroData.ObjectContextExtensions.GetEntityQueryExpression(_formattedList, ref _resultExpression, _expressionParams);
            }

            // An empty predicate becomes "true" so an unfiltered call returns every
            // TBC_GRUPO_ECONOMICO row.
            if (_resultExpression.IsNullOrEmpty())
                _resultExpression = "true";

            ObjectQuery<BeltaroMID6601.TBC_GRUPO_ECONOMICO> _queryFrom = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(_resultExpression, _expressionParams.ToArray());
            IQueryable<LookUpTbcGrupoEconomico> _result;

            // Two bindings, a string and an int; the setter lookup matches the exact parameter
            // type, so IdGpecon must stay an int for GetMethod to find it.
            var p0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO), "entity");
            var e2 = Expression.MemberInit(
              Expression.New(typeof(LookUpTbcGrupoEconomico).GetConstructor(new Type[0]), new Expression[0]),
              new MemberBinding[] 
              {
                Expression.Bind(typeof(LookUpTbcGrupoEconomico).GetMethod("set_DescGrupoEconomico", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO).GetMethod("get_DESC_GRUPO_ECONOMICO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpTbcGrupoEconomico).GetMethod("set_IdGpecon", new Type[] { typeof(int) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO).GetMethod("get_ID_GPECON", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
              });
            _result = _queryFrom.Select<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO, LookUpTbcGrupoEconomico>(Expression.Lambda<Func<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO, LookUpTbcGrupoEconomico>>(e2, new ParameterExpression[] { p0 }));
            // Returned without any post-processing hook, unlike the MID_PFJ and MID_PRODUTO
            // lookups.
            return _result;
        }		


        /// <summary>
        /// Same entry points again, for GEO_UNIDADE_FEDERACAO, delegating to
        /// GetLookUpGeoUnidadeFederacao.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao() 
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
		}		


        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() 
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
		}	
		

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
		}


        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
		}	



        /// <summary>
        /// Same merge, predicate and projection steps over GEO_UNIDADE_FEDERACAO, producing
        /// LookUpGeoUnidadeFederacao items.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            BeltaroPTF.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new BeltaroPTF.EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : BeltaroPTF.SerializationManager<BeltaroPTF.EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : BeltaroPTF.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_propertyValue.IsNullOrEmpty())
            {
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Field", propertyName));
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && ((string)_propertyValue).Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Value", _propertyValue));
            }

            string _resultExpression = string.Empty;
            List<ObjectParameter> _expressionParams = new List<ObjectParameter>();

            // Conditions are translated only when at least one exists, either from the
            // deserialized search or the property filter.
            if (_entitySearch.Expressions.Count > 0)
            {
                List<BeltaroPTF.EntitySearch> _entityConditions = new List<BeltaroPTF.EntitySearch>();
                _entityConditions.Add(_entitySearch);

                List<BeltaroPTF.EntitySearch> _formattedList = BeltaroPTF.EntitySearch.ReplaceFieldToFilterDataKey(_entityConditions, typeof(LookUpGeoUnidadeFederacao), true);
                BeltaroData.ObjectContextExtensions.GetEntityQueryExpression(_formattedList, ref _resultExpression, _expressionParams);
            }

            if (_resultExpression.IsNullOrEmpty())
                _resultExpression = "true";

            ObjectQuery<BeltaroMID6601.GEO_UNIDADE_FEDERACAO> _queryFrom = this.ObjectContext.GEO_UNIDADE_FEDERACAO.Where(_resultExpression, _expressionParams.ToArray());
            IQueryable<LookUpGeoUnidadeFederacao> _result;

            // ID_UF is bound through a setter taking short, so LookUpGeoUnidadeFederacao.IdUf must
            // stay a short for the reflection lookup to succeed.
            var p0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO), "entity");
            var e2 = Expression.MemberInit(
              Expression.New(typeof(LookUpGeoUnidadeFederacao).GetConstructor(new Type[0]), new Expression[0]),
              new MemberBinding[] 
              {
                Expression.Bind(typeof(LookUpGeoUnidadeFederacao).GetMethod("set_IdUf", new Type[] { typeof(short) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO).GetMethod("get_ID_UF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpGeoUnidadeFederacao).GetMethod("set_SiglaUf", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO).GetMethod("get_SIGLA_UF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
              });
            _result = _queryFrom.Select<Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO, LookUpGeoUnidadeFederacao>(Expression.Lambda<Func<Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO, LookUpGeoUnidadeFederacao>>(e2, new ParameterExpression[] { p0 }));
            // Returned unchanged; no hook is applied to this lookup.
            return _result;
        }		


        /// <summary>
        /// Same entry points for MID_PRODUTO, delegating to GetLookUpMidProduto.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetAllJsonLookUpMidProduto() 
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
		}		


        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetAllLookUpMidProduto() 
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
		}	
		

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, serializedEntitySearch);
		}


        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetJsonLookUpMidProduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMidProduto(propertyName, serializedPropertyValue, string.Empty);
		}	



        /// <summary>
        /// Same steps over MID_PRODUTO, projecting DESCR_PRODUTO and ID_PRODUTO into
        /// LookUpMidProduto.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            BeltaroPTF.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new BeltaroPTF.EntitySearch { EdmEntityName = "MID_PRODUTO" } : BeltaroPTF.SerializationManager<BeltaroPTF.EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpMidProduto";
            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : BeltaroPTF.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_propertyValue.IsNullOrEmpty())
            {
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Field", propertyName));
                // As in the other lookups, a % inside a string value switches the operator to
                // Like.
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && ((string)_propertyValue).Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new BeltaroPTF.EntitySearchExpression("Value", _propertyValue));
            }

            string _resultExpression = string.Empty;
            List<ObjectParameter> _expressionParams = new List<ObjectParameter>();

            if (_entitySearch.Expressions.Count > 0)
            {
                List<BeltaroPTF.EntitySearch> _entityConditions = new List<BeltaroPTF.EntitySearch>();
                _entityConditions.Add(_entitySearch);

                List<BeltaroPTF.EntitySearch> _formattedList = BeltaroPTF.EntitySearch.ReplaceFieldToFilterDataKey(_entityConditions, typeof(LookUpMidProduto), true);
                BeltaroData.ObjectContextExtensions.GetEntityQueryExpression(_formattedList, ref _resultExpression, _expressionParams);
            }

            if (_resultExpression.IsNullOrEmpty())
                _resultExpression = "true";

            ObjectQuery<BeltaroMID6601.MID_PRODUTO> _queryFrom = this.ObjectContext.MID_PRODUTO.Where(_resultExpression, _expressionParams.ToArray());
            IQueryable<LookUpMidProduto> _result;

            var p0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_PRODUTO), "entity");
            var e2 = Expression.MemberInit(
              Expression.New(typeof(LookUpMidProduto).GetConstructor(new Type[0]), new Expression[0]),
              new MemberBinding[] 
              {
                Expression.Bind(typeof(LookUpMidProduto).GetMethod("set_DescrProduto", new Type[] { typeof(string) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PRODUTO).GetMethod("get_DESCR_PRODUTO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null))), 
                Expression.Bind(typeof(LookUpMidProduto).GetMethod("set_IdProduto", new Type[] { typeof(int) }), Expression.Property(p0, typeof(Beltaro.MID6601.EDM.MID_PRODUTO).GetMethod("get_ID_PRODUTO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
              });
            _result = _queryFrom.Select<Beltaro.MID6601.EDM.MID_PRODUTO, LookUpMidProduto>(Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_PRODUTO, LookUpMidProduto>>(e2, new ParameterExpression[] { p0 }));
            // As with MID_PFJ, the hook may replace the projected query through the ref parameter
            // before it is returned.
            MidContingenciaIdGpecon.OnLookUpingLookUpMidProduto(ref _result, propertyName, _entitySearch);
            return _result;
        }		

        /// <summary>
        /// Gives the same result as GetMetaData; only the HasSideEffects flag differs.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects = true)]       
        public string GetMetaData(string entityName)
        {
            List<BeltaroPTF.BeltaroEntityReferenceInfo> entities = new List<BeltaroPTF.BeltaroEntityReferenceInfo>();

            

            if (BeltaroPTF.StringExtension.InList(entityName, "Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon"))
            {
                // The method names stored here are the names of this service's
                // ClearMidContingenciaIdGpecon, GetPagedMidContingenciaIdGpecon and
                // GetMidContingenciaIdGpeconCounting operations, so renaming those requires
                // updating these strings. Type.GetType with a name lacking an assembly searches
                // only the calling assembly and mscorlib.
                entities.Add(new BeltaroPTF.BeltaroEntityReferenceInfo
             {
                 ClassName = "MidContingenciaIdGpecon",
                 NameSpace = "Beltaro.MID6601.BO.MidContingenciaIdGpecon",
                 ParentClassName = null,
                 DisplayName = "MidContingenciaIdGpecon",
                 ClearMethodName = "ClearMidContingenciaIdGpecon",
                 QueryMethodName = "GetPagedMidContingenciaIdGpecon",
                 CountingMethodName = "GetMidContingenciaIdGpeconCounting",
                 Properties = Type.GetType("Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon").GetFunctionalPoints()
             }
);
            }
            // The list is serialized even when empty, so callers always receive a string.
            return BeltaroPTF.SerializationManager<List<BeltaroPTF.BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }
        
        
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidContingenciaIdGpecon> ClearJsonMidContingenciaIdGpecon()
        {
            return this.ClearMidContingenciaIdGpecon();
        }
        
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> ClearMidContingenciaIdGpecon()
        {
            // Returns exactly one new MidContingenciaIdGpecon built with its default constructor,
            // with no context or database access.
            return new List<MidContingenciaIdGpecon> { new MidContingenciaIdGpecon() };
        }
        
        
        /// <summary>
        /// Json variant of GetMidContingenciaIdGpecon; it passes through the same authorization
        /// check in the called method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetJsonMidContingenciaIdGpecon()
        {
            return this.GetMidContingenciaIdGpecon();
        }

        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpecon()
        {

            // The explicit check runs only while IsSecure is false; once any operation has passed
            // it on this instance, it is skipped.
            if (!IsSecure)
            {
                // The check is skipped only when a full service context exists and the current
                // operation is this query or its Json twin. The surrounding commas force
                // whole-name matches: ",GetMidContingenciaIdGpeconNoAssociations," is not
                // contained in ",GetMidContingenciaIdGpecon,GetJsonMidContingenciaIdGpecon,". A
                // service built directly without Initialize has no AuthorizationContext, so it
                // always runs the check.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidContingenciaIdGpecon,GetJsonMidContingenciaIdGpecon,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Authorize on a fresh attribute instance evaluates the auto rules against
                    // this service; any result other than Allowed is thrown as a DomainException
                    // carrying its message.
                    AuthorizationResult authResult = new MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            
            
            // The items come from the OnSearchingReplacement hook, with null meaning no search
            // conditions; the identity Select only wraps the sequence, so evaluation stays
            // deferred until the caller enumerates it.
            IEnumerable<MidContingenciaIdGpecon> result = MidContingenciaIdGpecon.OnSearchingReplacement(null).Select(entity0 => entity0
);
            return result;
        }


        [QueryAttribute(HasSideEffects = false)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetJsonMidContingenciaIdGpeconNoAssociations()
        {
            return this.GetMidContingenciaIdGpeconNoAssociations();
        }

        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]        
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconNoAssociations()
        {

            // Same authorization pattern as GetMidContingenciaIdGpecon, with this operation's own
            // pair of names as the exemption list.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidContingenciaIdGpeconNoAssociations,GetJsonMidContingenciaIdGpeconNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            
            
            // Passes null to the hook exactly like GetMidContingenciaIdGpecon, so both return the
            // same items.
            IEnumerable<MidContingenciaIdGpecon> result = MidContingenciaIdGpecon.OnSearchingReplacement(null).Select(entity0 => entity0
);
            return result;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form so later ById queries can
            // send only the id; the third argument is passed to AddWebCache unchanged.
            BeltaroTools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search for that id; later ById calls with it then receive no
            // cached string.
            BeltaroTools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByEntitySearchId(Guid entitySearchId)
        {
            // A null or non-string cached value becomes null through the as cast, which the search
            // method treats as an empty condition list.
            string serializedEntitySearch = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidContingenciaIdGpeconByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidContingenciaIdGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByExample(MidContingenciaIdGpecon entity)
        {
            // The example entity becomes a list of EntitySearch conditions that is serialized here
            // and deserialized again by GetMidContingenciaIdGpeconByEntitySearch, so this path
            // shares the same authorization and search code as a search sent by a client.
            List<BeltaroTools.EntitySearch> entitySearch = BeltaroTools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = BeltaroTools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearch);
            return GetMidContingenciaIdGpeconByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByExampleNoAssociations(MidContingenciaIdGpecon entity)
        {
            // Same round trip through serialization, targeting the NoAssociations search.
            List<BeltaroTools.EntitySearch> entitySearch = BeltaroTools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = BeltaroTools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearch);
            return GetMidContingenciaIdGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        
        [QueryAttribute(HasSideEffects = false)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetJsonMidContingenciaIdGpeconByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidContingenciaIdGpeconByEntitySearch(serializedEntitySearch);
        }

        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByEntitySearch(string serializedEntitySearch)
        {

            if (!IsSecure)
            {
                // Exempted only for this operation and its Json twin; any other caller, including
                // the ById and ByExample paths, triggers the explicit authorization.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidContingenciaIdGpeconByEntitySearch,GetJsonMidContingenciaIdGpeconByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            
            
            // A null or empty string yields an empty list rather than null, which the hook
            // receives as its condition list.
            List<BeltaroPTF.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<BeltaroPTF.EntitySearch>() : BeltaroPTF.SerializationManager<List<BeltaroPTF.EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidContingenciaIdGpecon> result = MidContingenciaIdGpecon.OnSearchingReplacement(_entitySearch).Select(entity0 => entity0
);
            return result;
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetJsonMidContingenciaIdGpeconByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidContingenciaIdGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> GetMidContingenciaIdGpeconByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            if (!IsSecure)
            {
                // Same whole-name comma match, here for the NoAssociations search pair.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidContingenciaIdGpeconByEntitySearchNoAssociations,GetJsonMidContingenciaIdGpeconByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            
            
            // Deserialization mirrors the search above, giving the hook an empty list for a null
            // or empty string.
            List<BeltaroPTF.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<BeltaroPTF.EntitySearch>() : BeltaroPTF.SerializationManager<List<BeltaroPTF.EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidContingenciaIdGpecon> result = MidContingenciaIdGpecon.OnSearchingReplacement(_entitySearch).Select(entity0 => entity0
);
            return result;
        }
                
        [QueryAttribute(HasSideEffects = false)]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]        
        public IEnumerable<MidContingenciaIdGpecon> GetJsonPagedMidContingenciaIdGpecon(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidContingenciaIdGpecon(serializedEntitySearch, skip, take);
        }

        [MidContingenciaIdGpeconQueryCustomAuthorizationAuto()]
        [MidContingenciaIdGpeconQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidContingenciaIdGpecon> GetPagedMidContingenciaIdGpecon(string serializedEntitySearch, int skip, int take)
        {

            if (!IsSecure)
            {
                // Exempted only for GetPagedMidContingenciaIdGpecon and its Json twin, the query
                // name that GetMetaData advertises.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidContingenciaIdGpecon,GetJsonPagedMidContingenciaIdGpecon,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            
            
            List<BeltaroPTF.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<BeltaroPTF.EntitySearch>() : BeltaroPTF.SerializationManager<List<BeltaroPTF.EntitySearch>>.StringToObject(serializedEntitySearch);
            // skip and take are not passed to OnSearchingReplacement; only the deserialized
            // conditions reach the hook.
            IEnumerable<MidContingenciaIdGpecon> result = MidContingenciaIdGpecon.OnSearchingReplacement(_entitySearch).Select(entity0 => entity0
);
            return result;
        }
        
                [Invoke(HasSideEffects = true)]
        public int GetMidContingenciaIdGpeconCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input; the serialized search is not read.
            return 1;
        }
        
        [UpdateAttribute()]
        [MidContingenciaIdGpeconUpdateCustomAuthorizationAuto()]
        [MidContingenciaIdGpeconUpdateCustomAuthorization()]
        public void UpdateMidContingenciaIdGpecon(MidContingenciaIdGpecon entity)
        {
            // Update, insert and delete run only this authorization check and make no context
            // changes, so the base pipeline saves nothing for these entries.
            if (!IsSecure)
            {
                // Here the exemption is an exact comparison with the single operation name rather
                // than a comma-delimited list.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateMidContingenciaIdGpecon"))
                {
                    AuthorizationResult result = new MidContingenciaIdGpeconUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        [MidContingenciaIdGpeconInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        [MidContingenciaIdGpeconInsertCustomAuthorization()]
        public void InsertMidContingenciaIdGpecon(MidContingenciaIdGpecon entity)
        {
            if (!IsSecure)
            {
                // Same exact-name exemption, for the insert operation.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertMidContingenciaIdGpecon"))
                {
                    AuthorizationResult result = new MidContingenciaIdGpeconInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        [MidContingenciaIdGpeconDeleteCustomAuthorization()]
        [MidContingenciaIdGpeconDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteMidContingenciaIdGpecon(MidContingenciaIdGpecon entity)
        {
            if (!IsSecure)
            {
                // Same exact-name exemption, for the delete operation.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteMidContingenciaIdGpecon"))
                {
                    AuthorizationResult result = new MidContingenciaIdGpeconDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        private void ValidacaoInt(int valor, string mensagem)
        {
            // Only zero is rejected, with a plain Exception carrying the given message; negative
            // values pass.
            if (valor == 0)
                throw new Exception(mensagem);
        }

        private void Valida(int? idGpecon, int idProduto)
        {
            // A null idGpecon is treated as 0, so it fails this check the same way an explicit
            // zero does.
            ValidacaoInt((idGpecon.HasValue) ? idGpecon.Value : 0, MENSAGEM_GPECON);
            ValidacaoInt(idProduto, MENSAGEM_PRODUTO);
        }

        [Invoke(HasSideEffects = true)]
        public List<string> ConsultaSituacao(int? idGpecon, int idUf, int idProduto, int idCadastro)
        {
            // The result starts with a total line and a separator, followed by one line per
            // situation entry.
            List<string> retorno = new List<string>();
            // Validation throws before any rules object is created, so invalid input touches no
            // data.
            Valida(idGpecon, idProduto);
            using (Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules da = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules())
            {
                int total = 0;
                // The total arrives through the out parameter separately from the id list; the ids
                // then drive the per-product situation lines.
                List<Guid> ids = da.ConsultaSituacaoProdutoTotal(idGpecon, idUf, idProduto, idCadastro, out total);
                // For example, a total of 3 produces the line "Total CNPJ = 3".
                retorno.Add("Total CNPJ = " + total.ToString());
                retorno.Add("---------------");

                List<string> lSituacao = da.ConsultaSituacaoProdutos(ids);

                // Lines are appended in the order ConsultaSituacaoProdutos returns them.
                foreach (string linha in lSituacao)
                    retorno.Add(linha);
            }
            return retorno;
        }

        [Invoke(HasSideEffects = true)]
        public bool Online(int? idGpecon, int idUf, int idProduto, int idCadastro)
        {
            // Rejects a null or zero idGpecon and a zero idProduto before any change is made.
            Valida(idGpecon, idProduto);
            using (Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules da = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules())
            {
                int total = 0;
                List<Guid> ids = da.ConsultaSituacaoProdutoTotal(idGpecon, idUf, idProduto, idCadastro, out total);
                // The situation code is parsed from the Value string of the NORMAL domain entry
                // and applied to every id the total query returned; a non-numeric Value would make
                // int.Parse throw before the update.
                da.AlteraSituacaoProduto(ids, int.Parse(Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.NORMAL.Value));
            }

            // Logging happens after the rules object is disposed, so an entry is written only when
            // the situation change did not throw.
            string usuario;
            string detalheLog = GravaLogMontaLogDetalhe(idGpecon, "Alteração", idUf, idProduto, idCadastro, "Online", out usuario);
            GravaLog(usuario, detalheLog);

            // Always returns true when nothing threw; failures surface as exceptions instead.
            return true;
        }

        [Invoke(HasSideEffects = true)]
        public bool Offline(int? idGpecon, int idUf, int idProduto, int idCadastro)
        {
            // Same validation as Online, before any data access.
            Valida(idGpecon, idProduto);
            using (Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules da = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules())
            {
                int total = 0;
                List<Guid> ids = da.ConsultaSituacaoProdutoTotal(idGpecon, idUf, idProduto, idCadastro, out total);
                // Same flow as Online, but with the CONTINGENCIA_OFF_LINE code, and the log
                // records the action "Offline".
                da.AlteraSituacaoProduto(ids, int.Parse(Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value));
            }

            string usuario;
            string detalheLog = GravaLogMontaLogDetalhe(idGpecon, "Alteração", idUf, idProduto, idCadastro, "Offline", out usuario);
            GravaLog(usuario, detalheLog);

            return true;
        }

        private string GravaLogMontaLogDetalhe(int? idGpecon, string operacao, int idUf, int idProduto, int idCadastro, string acao, out string usuario)
        {
            // Starts empty so the out value is defined even when the lookup below throws.
            usuario = "";
            try
            {
                // Any exception from the user lookup is swallowed, leaving the user name empty
                // rather than failing an operation whose change has already been saved.
                usuario = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName();
            }
            catch (Exception)
            {
            }
            // IdProduto is written before IdUf, the reverse of the parameter order, and idCadastro
            // is not included; a null idGpecon appears as "0". Example: 7, product 2, UF 35,
            // "Alteração", empty user, "Online" gives "IdGpecon: 7 - IdProduto: 2 - IdUf: 35 -
            // Operação: Alteração - Usuário:  - Ação: Online".
            return string.Format("IdGpecon: {0} - IdProduto: {1} - IdUf: {2} - Operação: {3} - Usuário: {4} - Ação: {5}", (idGpecon.HasValue ? idGpecon.Value.ToString() : "0"), idProduto.ToString(), idUf.ToString(), operacao, usuario, acao);
        }

        private void GravaLog(string usuarioLogado, string logDetalheRegistro)
        {
            // The action and task labels are fixed for every entry written here, independent of
            // the operation text inside the detail string.
            string menuAcao = "Alteração";
            string menuTarefa = "Modificação em Cadastro de Emissor - Contingência";

            // A new log rules object is created and disposed per entry, separate from the one that
            // changed the situation.
            using (Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules daLog = new Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules())
            {
                daLog.InsertMidLogHistoricoAlteracao(usuarioLogado, menuAcao, menuTarefa, logDetalheRegistro);
            }
        }

        [Invoke(HasSideEffects = true)]
        public int GetProdutoCampo(string produto)
        {
            // Returning inside using still disposes the rules object before the value reaches the
            // caller.
            using (Beltaro.MID6601.BO.Classes.MidProdutoRules cls = new Beltaro.MID6601.BO.Classes.MidProdutoRules())
            {
                return cls.GetProdutoCampo(produto);
            }
        }

        [Invoke(HasSideEffects = true)]
        public int GetUfCampo(string siglaUf)
        {
            // Delegates to GeoMunicipioRules and disposes it after the lookup, returning whatever
            // GetUfCampo gives for the code.
            using (Beltaro.MID6601.BO.Classes.GeoMunicipioRules cls = new Beltaro.MID6601.BO.Classes.GeoMunicipioRules())
            {
                return cls.GetUfCampo(siglaUf);
            }
        }
    }
}
