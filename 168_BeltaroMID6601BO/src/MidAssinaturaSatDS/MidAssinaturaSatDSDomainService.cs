/*
 * Exposes the MID6601 Entity Framework model to clients as a domain service: lookups over MID_PFJ
 * projected into two lookup types, metadata and blank templates, queries for MidAssinaturaSat and
 * Assinaturas, change submission, and invoke operations that pass work to rules classes. Writes go
 * through SaveEntities or SubmitData into Submit. Submit adjusts the change set and calls
 * base.Submit, whose PersistChangeSet opens a TransactionScope; Submit then refreshes inserted
 * keys, can record temporary-to-real key mappings, and completes and disposes the scope. Every
 * operation shares the IsSecure flag, so the first explicit authorization that succeeds covers all
 * later operations on the same instance. The object context is created lazily on first use of
 * ObjectContext unless one was injected.
 */
#region Diretivas

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web;
using BelneVo.Library;

using System.Data;
using System.Data.EntityClient;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;

using System.ComponentModel.DataAnnotations;

#endregion

namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    #region Definição da Classe

    /// <summary>
    /// Domain Service Class to the entity for the table 'MidAssinaturaSat'.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewMidAssinaturaSatDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [MidAssinaturaSatDSDomainServiceCustomAuthorization]
    public class MidAssinaturaSatDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

    #endregion

        #region Declarações

        /// <summary>
        /// True only while the Submit call made by SaveEntities runs; while it is set, Submit
        /// records each entry's key before and after key refresh into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Once any operation on this instance passes its explicit authorization check, this
        /// becomes true and every later operation on the same instance skips its own check; a
        /// caller that sets it beforehand skips them all.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Either injected through a constructor or built on first access in CreateObjectContext;
        /// once set, it is reused for the life of the instance.
        /// </summary>
        private MID6601 dataContext = null;

        /// <summary>
        /// Read only when CreateObjectContext has to build the context itself; ignored when a
        /// context was injected.
        /// </summary>
        private string connectionString = null;

        /// <summary>
        /// Handed, together with the connection string, to the context that CreateObjectContext
        /// builds.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Guards Initialize so that base initialization and the AuthorizationContext setup run
        /// once, even though SubmitData calls Initialize on every call.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set Submit is working on, after AdjustHierarchyForSaving; GetChangeSet
        /// returns it, so it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears and returns
        /// this same list instance, so a later SaveEntities call empties a list a caller may still
        /// hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Opened in PersistChangeSet during base.Submit and completed, disposed and reset to null
        /// by Submit; it is non-null inside Submit only if persisting actually began.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region Declaração dos construtores

        /// <summary>
        /// Create a new MidAssinaturaSatDSDomainService instance.
        /// </summary>
        public MidAssinaturaSatDSDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Connection-string-only form: the context is later created lazily from this string, with
        /// no headers.
        /// </summary>
        public MidAssinaturaSatDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// No connection string is given, so a lazily created context receives an empty one
        /// together with these headers.
        /// </summary>
        public MidAssinaturaSatDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the given context as it is; CreateObjectContext then never builds its own, so the
        /// empty connection string is never read.
        /// </summary>
        public MidAssinaturaSatDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context is created or opened until ObjectContext is first
        /// used.
        /// </summary>
        public MidAssinaturaSatDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;

            this.dataContext = dataContext;

            this.Headers = headers;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Save entities method.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Submits a batch of change set entries and returns, for each entry, the entity type
            // name with its key value before and after saving, so a caller can swap temporary keys
            // for stored ones. An empty list returns null rather than an empty list and submits
            // nothing. The returned list stays empty if Submit found errors or persisting never
            // started, because mappings are recorded only inside the no-error branch of Submit.
            List<DataKeyMapping> result = null;

            if (changeSetEntries.Count == 0)
            {
                return result;
            }
        
            // Drops mappings left from an earlier call on this instance before the flag turns
            // recording on.
            this._keyMappings.Clear();

            this._controlKeyMapping = true;

            // Submit sees _controlKeyMapping set and records one DataKeyMapping per entry; the
            // flag is reset right after so that ordinary Submit calls record nothing.
            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }  
        /// <summary>
        /// Runs the base initialization and installs an AuthorizationContext on the first call
        /// only; later calls, including those SubmitData makes, ignore their context argument.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

        #region AuthorizationContext

                // The service provider receives this service instance, so anything resolved
                // through this AuthorizationContext is tied to the current domain service.
                this.AuthorizationContext = new AuthorizationContext(new MidAssinaturaSatDSServiceProvider(this));

        #endregion

                this._isInitialized = true;
            }
        }
        /// <summary>
        /// Called by the base class the first time ObjectContext is read. An injected context is
        /// returned untouched; otherwise one ExtendedMID6601 is built from the stored connection
        /// string and headers, configured, and cached in dataContext, so later calls return the
        /// same object.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                
                // int.MaxValue seconds effectively removes the command timeout for every query and
                // save issued through this context.
                this.dataContext.CommandTimeout = int.MaxValue;

                // Runs once, right after construction, and only for a context this class built;
                // injected contexts are not refreshed here.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        //MidAssinaturaSatDSDomainService
        #region Acesso ao Contexto

        /// <summary>
        /// GetChangeSet method.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the adjusted change set of the most recent Submit on this instance, or null
            // if Submit has not run; it is assigned before validation, so it is set even when that
            // Submit later returned false or threw.
            return this.currentChangeSet;
        }

        /// <summary>
        /// GetEDM method.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {                        
            // Reading ObjectContext triggers CreateObjectContext on first use, so this call also
            // builds the context if nothing else has.
            return this.ObjectContext;
        }

        #endregion

        #region Escrita em Banco

        /// <summary>
        /// AddCustomChanges method.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {            
            // The entity applies its own change to ObjectContext; nothing is saved until
            // SaveCustomChanges runs, and neither step goes through Submit, its hooks or its
            // transaction scope.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// SubmitData method.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one change as a single entry with id 0. The operation is converted by name, so
            // ChangeOperation.Insert becomes DomainOperation.Insert; a ChangeOperation member with
            // no DomainOperation member of the same name makes Enum.Parse throw ArgumentException
            // before anything is submitted.
            ChangeSetEntry[] entries = new ChangeSetEntry[] 
                                {
                                    new ChangeSetEntry(0, ((object)changedEntity), ((object)originalEntity), (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))                                    
                                }; 

            // Submit relies on an initialized service; after the first call this is a no-op
            // because of _isInitialized.
            this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// SubmitData method.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }
        
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list position, 0 to Count-1, so each id is unique within the
                // change set; each operation is mapped by name, as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, ((object)entityChanges[i].Entity), ((object)entityChanges[i].Original), (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            // Initialization comes after all entries are built, so an Enum.Parse failure above
            // leaves the service as it was.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// SaveCustomChanges method.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {                        
            // Saves whatever is pending in ObjectContext directly, outside Submit: no
            // TransactionScope from PersistChangeSet, no key refresh and no hooks.
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);     
        }

        #endregion

        /// <summary>
        /// Validation hook that Submit calls before anything is persisted; a false result makes
        /// Submit return false without calling base.Submit.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit after validation and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, only when no exception
        /// escaped; it also runs when the change set had errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {            
        }

        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope is opened and before the
        /// base persistence.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after keys are refreshed and before the scope is completed, only when
        /// the change set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each top-level MidAssinaturaSat entry reshape the change set before it is
        /// processed. Only entries whose entity type is named exactly MidAssinaturaSat and which
        /// carry no association data are offered. If any entry reports a change, a new ChangeSet is
        /// built from the current entry collection, so the rest of Submit sees a freshly
        /// constructed set; otherwise the same instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            //Atribui False para a variável secundária 'changed' que é responsável por controlar a criação de um novo changeset para a persistência.
            bool changed = false;

            // The name test leaves out subclasses of MidAssinaturaSat, and the association tests
            // leave out entries that already describe associations. ToList fixes the selection
            // before the loop, so changes the entities make to the change set do not alter which
            // entries are visited.
            List<ChangeSetEntry> entriesMidAssinaturaSat = changeSet.ChangeSetEntries.Where(e => e.Entity is MidAssinaturaSat && e.Entity.GetType().Name == "MidAssinaturaSat" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in entriesMidAssinaturaSat)
            {
                // Example: with three MidAssinaturaSat entries returning false, true and false,
                // changed ends true and one new ChangeSet is built; if all return false, the
                // original set is kept.
                if (((MidAssinaturaSat)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changed = true;
                }
            }

            //Se a variável secundária 'changed' estiver True, assume-se que houve alteração no Changeset e foi necessário a criação de um novo changeset para persistência.
            //Este código é responsável por ignorar a criação de um novo Changeset, caso não exista nenhuma alteração a ser feita.
            if (changed)
            {
                //Recria o parâmetro principal 'changeSet' a partir das entradas do changeset atual
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        //MidAssinaturaSatDSDomainService
        /// <summary>
        /// Submit method.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {                        
            // Runs the full save pipeline. The change set is adjusted and stored, checked by the
            // validation hook and passed to base.Submit, whose PersistChangeSet opens the
            // transaction scope. If the set has no errors and the scope exists, inserted entities
            // refresh their keys inside the transaction, key mappings are recorded when requested,
            // and the scope is completed. The scope is always disposed afterwards, which rolls
            // back anything not completed. Any exception is rethrown as a DomainException with the
            // caught exception's message and its InnerException.
            bool submitResult = false;

            try
            {
                // Both the parameter and currentChangeSet point to the adjusted set, so the steps
                // below and GetChangeSet all work on it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    // This early return still passes through finally, but it skips OnSavedChanges.
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the operations and then calls
                // PersistChangeSet, which is what assigns transactionScope.
                submitResult = base.Submit(changeSet);                                

                // A null scope means persistence never started; when there are errors the scope is
                // left uncompleted, so disposing it in finally rolls the work back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;

                    object tempValue = null;

                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Takes the first key property name of the entity's type and reads it
                            // before RefreshKeys, so tempValue is the key the entity arrived with.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();

                            tempValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Beltaro.Data.Entity instances refresh their keys, and they
                        // do so while the transaction is still open.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();                            
                        }

                        if (this._controlKeyMapping)
                        {
                            // Example: an inserted entity that arrives with key -1 and refreshes
                            // to 57 yields TempValue -1 and RealValue 57; updates and deletes
                            // refresh nothing, so both values are equal.
                            realValue = entry.Entity.GetPropertyValue(keyProperty);

                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    // Runs before Complete, so work done in the hook joins the same transaction.
                    this.OnTransactedChanges(changeSet);
                        
                    // Marks the scope for commit; the commit itself happens when the scope is
                    // disposed in finally.
                    this.transactionScope.Complete();
                }
            }
            catch (System.Exception exc)
            {
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Runs on every exit path, including the validation early return and exceptions;
                // disposing an uncompleted scope rolls back, and setting it to null keeps a later
                // Submit from seeing a stale scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();

                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped, including after a base.Submit that left
            // errors in the change set.
            this.OnSavedChanges(changeSet);

            return submitResult;
        }
        /// <summary>
        /// Called by base.Submit once the operations have run. It opens an ambient TransactionScope
        /// (Required, ReadCommitted) before the base saves, so the context's save enlists in it.
        /// The scope stays open on return; Submit refreshes keys inside it and then completes and
        /// disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Inicializa Transação
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the set base.Submit is processing, which is the one
            // AdjustHierarchyForSaving returned.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

            #region Método GetAll


            /// <summary>
            /// GET-capable form (HasSideEffects = false) that returns every MID_PFJ row projected
            /// to LookUpMidPfjE, with no property filter and no serialized search.
            /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<LookUpMidPfjE> GetAllJsonLookUpMidPfjE()
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjE(String.Empty, String.Empty, String.Empty);
            }
            /// <summary>
            /// Same result as the Json form, but declared with HasSideEffects = true, so the
            /// framework exposes it through POST only.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjE> GetAllLookUpMidPfjE()
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjE(String.Empty, String.Empty, String.Empty);
            }
            /// <summary>
            /// Filters only by the serialized EntitySearch; no single-property condition is added.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjE> GetLookUpMidPfjEByEntitySearch(String serializedEntitySearch)
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjE(String.Empty, String.Empty, serializedEntitySearch);
            }

            #endregion

            #region Método GetByKeys

            /// <summary>
            /// Filters by one property; serializedPropertyValue is deserialized as an object, so
            /// the caller must send the value in SerializationManager's format rather than as a
            /// plain literal.
            /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<LookUpMidPfjE> GetJsonLookUpMidPfjE(String propertyName, String serializedPropertyValue)
            {
                //MidAssinaturaSatDSDomainService
                return this.GetLookUpMidPfjE(propertyName, serializedPropertyValue, String.Empty);
            }
            /// <summary>
            /// Builds an Entity SQL predicate over MID_PFJ from an optional serialized EntitySearch
            /// plus an optional single-property condition, projects each row to LookUpMidPfjE, and
            /// lets MidAssinaturaSat replace the query. The IQueryable is not executed here; it
            /// runs when it is enumerated.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjE> GetLookUpMidPfjE(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
            {
                //MidAssinaturaSatDSDomainService
                //Definição da Consulta
                EntitySearch filter = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

                // Overwritten even on a deserialized search, so the search always names this
                // lookup type.
                filter.EntityName = "LookUpMidPfjE";

                //Aplica Filtro
                object parameterValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

                // parameterValue is null when either propertyName or serializedPropertyValue is
                // empty, and in that case no condition is added.
                if (!parameterValue.IsNullOrEmpty())
                {
                    // Conditions already present from the deserialized search are joined to the
                    // new one with &&.
                    if (filter.Expressions.Count > 0)
                    {
                        filter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    }

                    filter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // Example: a value of "12%" selects Like, while "12" or a non-string value
                    // such as 12 selects ==.
                    filter.Expressions.Add(new EntitySearchExpression("Operator", (parameterValue != null && parameterValue is string && ((string)parameterValue).Contains("%")) ? "Like" : "=="));
                    filter.Expressions.Add(new EntitySearchExpression("Value", parameterValue));
                }

                //Realiza Pesquisa no Contexto
                string sqlWhere = string.Empty;

                List<ObjectParameter> parameters = new List<ObjectParameter>();

                if (filter.Expressions.Count > 0)
                {
                    List<EntitySearch> filters = new List<EntitySearch>();

                    filters.Add(filter);

                    // Called with LookUpMidPfjE so fields are resolved against the lookup type;
                    // the returned list, not filters, feeds the expression builder.
                    List<EntitySearch> updatedFilter = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpMidPfjE), true);
                    
                    // Fills sqlWhere with the predicate text and adds the matching
                    // ObjectParameters to parameters.
                    updatedFilter.GetEntityQueryExpression(ref sqlWhere, parameters);
                }

                if (sqlWhere.IsNullOrEmpty())
                {
                    // With no predicate, the Entity SQL literal true makes Where keep every
                    // MID_PFJ row.
                    sqlWhere = "true";
                }

                // ObjectQuery.Where takes an Entity SQL predicate string with ObjectParameters,
                // not a LINQ expression.
                ObjectQuery<MID_PFJ> result = this.ObjectContext.MID_PFJ.Where(sqlWhere, parameters.ToArray());

                // The projection maps CNPJ_CPF, CODIGO_PFJ, ID_MID_PFJ and NOME_FANTASIA_APELIDO
                // onto the E-suffixed properties and stays part of the deferred query.
                IQueryable<LookUpMidPfjE> resultEntityType = result.Select(entity => new LookUpMidPfjE { CnpjCpfE = entity.CNPJ_CPF, CodigoPfjE = entity.CODIGO_PFJ, IdMidPfjE = entity.ID_MID_PFJ, NomeFantasiaApelidoE = entity.NOME_FANTASIA_APELIDO });

                //MidAssinaturaSat
                MidAssinaturaSat.OnLookUpingLookUpMidPfjE(ref resultEntityType, propertyName, filter);

                // resultEntityType was passed by ref to MidAssinaturaSat.OnLookUpingLookUpMidPfjE,
                // so the query returned here may be one the entity replaced.
                return resultEntityType;
            }
            /// <summary>
            /// GET-capable form that returns every MID_PFJ row projected to LookUpMidPfjSH.
            /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<LookUpMidPfjSH> GetAllJsonLookUpMidPfjSH()
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjSH(String.Empty, String.Empty, String.Empty);
            }
            /// <summary>
            /// Same result as the Json form, declared with HasSideEffects = true.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjSH> GetAllLookUpMidPfjSH()
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjSH(String.Empty, String.Empty, String.Empty);
            }
            /// <summary>
            /// Filters only by the serialized EntitySearch.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjSH> GetLookUpMidPfjSHByEntitySearch(String serializedEntitySearch)
            {
                //MidAssinaturaSatDSDomainService
                return GetLookUpMidPfjSH(String.Empty, String.Empty, serializedEntitySearch);
            }

            #endregion

            #region Método GetByKeys

            /// <summary>
            /// Single-property filter; the value must be serialized in SerializationManager's
            /// format.
            /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<LookUpMidPfjSH> GetJsonLookUpMidPfjSH(String propertyName, String serializedPropertyValue)
            {
                //MidAssinaturaSatDSDomainService
                return this.GetLookUpMidPfjSH(propertyName, serializedPropertyValue, String.Empty);
            }
            /// <summary>
            /// Same construction as GetLookUpMidPfjE, except that the search is named
            /// LookUpMidPfjSH, fields are resolved against LookUpMidPfjSH and rows are projected
            /// onto the SH-suffixed properties.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LookUpMidPfjSH> GetLookUpMidPfjSH(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
            {
                //MidAssinaturaSatDSDomainService
                //Definição da Consulta
                EntitySearch filter = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

                // Overwritten even on a deserialized search, so the search always names this
                // lookup type.
                filter.EntityName = "LookUpMidPfjSH";

                //Aplica Filtro
                object parameterValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

                // No condition is added unless both propertyName and serializedPropertyValue are
                // non-empty.
                if (!parameterValue.IsNullOrEmpty())
                {
                    if (filter.Expressions.Count > 0)
                    {
                        filter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    }

                    filter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string value containing % selects Like; any other value selects ==.
                    filter.Expressions.Add(new EntitySearchExpression("Operator", (parameterValue != null && parameterValue is string && ((string)parameterValue).Contains("%")) ? "Like" : "=="));
                    filter.Expressions.Add(new EntitySearchExpression("Value", parameterValue));
                }

                //Realiza Pesquisa no Contexto
                string sqlWhere = string.Empty;

                List<ObjectParameter> parameters = new List<ObjectParameter>();

                if (filter.Expressions.Count > 0)
                {
                    List<EntitySearch> filters = new List<EntitySearch>();

                    filters.Add(filter);

                    List<EntitySearch> updatedFilter = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpMidPfjSH), true);
                    
                    updatedFilter.GetEntityQueryExpression(ref sqlWhere, parameters);
                }

                if (sqlWhere.IsNullOrEmpty())
                {
                    // The literal true keeps every row when no predicate was built.
                    sqlWhere = "true";
                }

                ObjectQuery<MID_PFJ> result = this.ObjectContext.MID_PFJ.Where(sqlWhere, parameters.ToArray());

                // Same columns as the E lookup, mapped onto the SH-suffixed properties.
                IQueryable<LookUpMidPfjSH> resultEntityType = result.Select(entity => new LookUpMidPfjSH { CnpjCpfSH = entity.CNPJ_CPF, CodigoPfjSH = entity.CODIGO_PFJ, IdMidPfjSH = entity.ID_MID_PFJ, NomeFantasiaApelidoSH = entity.NOME_FANTASIA_APELIDO });

                //MidAssinaturaSat
                MidAssinaturaSat.OnLookUpingLookUpMidPfjSH(ref resultEntityType, propertyName, filter);

                // The ref hook OnLookUpingLookUpMidPfjSH may have replaced this query before it is
                // returned.
                return resultEntityType;
            }


        #endregion

        #region Métodos Metadata

        //MidAssinaturaSatDSDomainService
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {            
            // Delegates with the same entityName; only the HasSideEffects setting differs.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            // Returns a serialized list that describes the root entity and its dependent for a
            // full type name. Only Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat matches,
            // and it yields two entries: MidAssinaturaSat with no parent and Assinaturas with
            // MidAssinaturaSat as parent. Any other name serializes an empty list.
            List<BeltaroEntityReferenceInfo> lstEntityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            
            #region Root Entity
            
            if (entityName.InList(@"Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat"))
			{
                // The Clear, query and counting method names here refer to operations of this
                // service by string, so renaming those operations means changing these strings as
                // well.
                lstEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MidAssinaturaSat",
                    NameSpace = "Beltaro.MID6601.BO.MidAssinaturaSatDS",
                    ParentClassName = null,
                    DisplayName = "MidAssinaturaSat",
                    ClearMethodName = "ClearMidAssinaturaSat",
                    QueryMethodName = "GetPagedMidAssinaturaSat",
                    CountingMethodName = "GetMidAssinaturaSatCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat).GetFunctionalPoints(false)
                });
			}

            #endregion

            #region Dependent Entities

            //Beltaro.MID6601.BO.MidAssinaturaSatDS
            if (entityName.InList(@"Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat"))
            {
                // ParentClassName ties this dependent entry to the root entry added above.
                lstEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "Assinaturas",
                    NameSpace = "Beltaro.MID6601.BO.MidAssinaturaSatDS",
                    ParentClassName = "MidAssinaturaSat",
                    DisplayName = "Assinaturas",
                    ClearMethodName = "ClearAssinaturas",
                    QueryMethodName = "GetPagedAssinaturas",
                    CountingMethodName = "GetAssinaturasCounting",
                    Properties = typeof(Assinaturas).GetFunctionalPoints(false)
                });
            }

            #endregion

            // The list is serialized in SerializationManager's format, the same format the query
            // methods read back.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstEntityReferenceInfo);
        }

        #endregion

        #region Métodos Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<MidAssinaturaSat> ClearJsonMidAssinaturaSat()
        {
            // GET-capable wrapper over ClearMidAssinaturaSat.
            return this.ClearMidAssinaturaSat();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidAssinaturaSat> ClearMidAssinaturaSat()
        {
            // Returns a template: one new MidAssinaturaSat whose AssinaturasList holds one new
            // Assinaturas, so a client receives a root and a child with default values; nothing is
            // read from the database.
            List<MidAssinaturaSat> resultList = new List<MidAssinaturaSat>();

            #region Root Entity

            resultList.Add(new MidAssinaturaSat());

            #endregion

            #region Dependent Entities

            // The list is created here before the child is added, so the root's initial
            // AssinaturasList value is never relied on.
            resultList[0].AssinaturasList = new List<Assinaturas>();

            resultList[0].AssinaturasList.Add(new Assinaturas());

            #endregion

            return resultList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Assinaturas> ClearJsonAssinaturas()
        {
            return this.ClearAssinaturas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Assinaturas> ClearAssinaturas()
        {
            // A single blank Assinaturas, built without any database access.
            return new List<Assinaturas> { new Assinaturas() };
        }

        #endregion

        #region Métodos Query

        #region Método GetAll 

        //Beltaro.MID6601.BO.MidAssinaturaSatDS

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetJsonMidAssinaturaSat()
        {
            // GET-capable wrapper; the operation name the check inside sees is
            // GetJsonMidAssinaturaSat.
            return this.GetMidAssinaturaSat();
        }

        [Query(HasSideEffects = true)]
        [MidAssinaturaSatQueryCustomAuthorization]
        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSat()
        {
            // Explicit check for calls the framework has not already authorized. If the current
            // operation is this method or its Json wrapper, the framework has applied that
            // operation's attributes and nothing more is done. Otherwise, for example when the
            // method is reached from another operation or with no ServiceContext, the Auto
            // attribute is evaluated here; a denial throws DomainException with its message, and
            // success sets IsSecure.
            if (!IsSecure)
            {
                // Names are wrapped in commas so only whole names match: an operation named
                // GetMidAssinatura gives ",GetMidAssinatura,", which is not found in
                // ",GetMidAssinaturaSat,GetJsonMidAssinaturaSat,".
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetMidAssinaturaSat,GetJsonMidAssinaturaSat,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new MidAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            IEnumerable<MidAssinaturaSat> result = MidAssinaturaSat.OnSearchingReplacement(null).Select(entity0 => entity0);
        
            // The rows come from MidAssinaturaSat.OnSearchingReplacement; null here means no
            // search criteria, while the search methods pass a list, possibly empty.
            return result;
        }

        [AssinaturasQueryCustomAuthorizationAuto]
        [AssinaturasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Assinaturas> GetJsonAssinaturas()
        {
            // GET-capable wrapper over GetAssinaturas.
            return this.GetAssinaturas();
        }

        [AssinaturasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [AssinaturasQueryCustomAuthorizationAuto]
        public IEnumerable<Assinaturas> GetAssinaturas()
        {
            // Same check pattern as GetMidAssinaturaSat, evaluating
            // AssinaturasQueryCustomAuthorizationAutoAttribute and keyed on GetAssinaturas and
            // GetJsonAssinaturas.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetAssinaturas,GetJsonAssinaturas,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new AssinaturasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService
            IEnumerable<Assinaturas> result = new List<Assinaturas>();

            

        
            return result;
        }
    

        #endregion

        #region Método GetAll com ITrackingEntity = True

        //Beltaro.MID6601.BO.MidAssinaturaSatDS

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetJsonMidAssinaturaSatNoAssociations()
        {
            // GET-capable wrapper over GetMidAssinaturaSatNoAssociations.
            return this.GetMidAssinaturaSatNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidAssinaturaSatQueryCustomAuthorization]
        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatNoAssociations()
        {
            // Same body as GetMidAssinaturaSat; only the operation names in the check differ.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetMidAssinaturaSatNoAssociations,GetJsonMidAssinaturaSatNoAssociations,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new MidAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            IEnumerable<MidAssinaturaSat> result = MidAssinaturaSat.OnSearchingReplacement(null).Select(entity0 => entity0);
        
            return result;
        }

        [AssinaturasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [AssinaturasQueryCustomAuthorization]
        public IEnumerable<Assinaturas> GetJsonAssinaturasNoAssociations()
        {
            // GET-capable wrapper over GetAssinaturasNoAssociations.
            return this.GetAssinaturasNoAssociations();
        }

        [AssinaturasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [AssinaturasQueryCustomAuthorizationAuto]
        public IEnumerable<Assinaturas> GetAssinaturasNoAssociations()
        {
            // Same check pattern, keyed on the two NoAssociations names for Assinaturas.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetAssinaturasNoAssociations,GetJsonAssinaturasNoAssociations,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new AssinaturasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService
            IEnumerable<Assinaturas> result = new List<Assinaturas>();

        
            return result;
        }
    

        #endregion

        #region Método GetByEntitySearchId

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the serialized search definition in the web cache under the Guid's string
            // form, so the ById queries can find it later from the Guid alone; the second argument
            // is passed to AddWebCache as it stands.
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry; ById queries for this Guid then have no definition to read.
            entitySearchId.ToString().RemoveWebCache();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the cached value is absent or not a string.
            // GetMidAssinaturaSatByEntitySearch is called directly, so its check sees this
            // operation's name rather than its own and runs the Auto authorization itself unless
            // IsSecure is already true.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            return this.GetMidAssinaturaSatByEntitySearch(serializedEntitySearch);
        }
    
        [Query(HasSideEffects = true)]
        public IEnumerable<Assinaturas> GetAssinaturasByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup; the Assinaturas search method then runs its own Auto
            // authorization unless IsSecure is already set.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            return this.GetAssinaturasByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region Método GetByEntitySearchId com ITrackingEntity = True

        [Query(HasSideEffects = true)]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup feeding the NoAssociations search, which then authorizes as an internal
            // call.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            return this.GetMidAssinaturaSatByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        [Query(HasSideEffects = true)]
        public IEnumerable<Assinaturas> GetAssinaturasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup feeding the Assinaturas NoAssociations search.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            return this.GetAssinaturasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region Método GetByExample

        /// <summary>
        /// [Ignore] keeps this method off the client surface. It turns the example entity's values
        /// into a search list, serializes it and passes it to GetMidAssinaturaSatByEntitySearch,
        /// which deserializes it again, because that method accepts only the serialized form.
        /// </summary>
        [Ignore]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByExample(MidAssinaturaSat entity)
        {
            //Cria uma entitySearch com os dados de query e filter vindo do Example
		    List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);

		    //Chama o método que já retorna a lista com todos os registros filtrados
            return this.GetMidAssinaturaSatByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same example-to-search round trip, ending in GetAssinaturasByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<Assinaturas> GetAssinaturasByExample(Assinaturas entity)
        {
            //Cria uma entitySearch com os dados de query e filter vindo do Example
		    List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);

		    //Chama o método que já retorna a lista com todos os registros filtrados
            return this.GetAssinaturasByEntitySearch(serializedEntitySearch);
        }     

        #endregion

        #region Método GetByExample com ITrackingEntity = True

        /// <summary>
        /// Same example-to-search round trip, ending in the NoAssociations search for
        /// MidAssinaturaSat.
        /// </summary>
        [Ignore]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByExampleNoAssociations(MidAssinaturaSat entity)
        {
            //Cria uma entitySearch com os dados de query e filter vindo do Example
		    List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);

		    //Chama o método que já retorna a lista com todos os registros filtrados
            return this.GetMidAssinaturaSatByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-search round trip, ending in the NoAssociations search for Assinaturas.
        /// </summary>
        [Ignore]
        public IEnumerable<Assinaturas> GetAssinaturasByExampleNoAssociations(Assinaturas entity)
        {
            //Cria uma entitySearch com os dados de query e filter vindo do Example
		    List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);

		    //Chama o método que já retorna a lista com todos os registros filtrados
            return this.GetAssinaturasByEntitySearchNoAssociations(serializedEntitySearch);
        }     

        #endregion

        #region Método GetByEntitySearch

        //Beltaro.MID6601.BO.MidAssinaturaSatDS

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetJsonMidAssinaturaSatByEntitySearch(string serializedEntitySearch)
        {
            // GET-capable wrapper over GetMidAssinaturaSatByEntitySearch.
            return this.GetMidAssinaturaSatByEntitySearch(serializedEntitySearch);
        }

        [MidAssinaturaSatQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByEntitySearch(string serializedEntitySearch)
        {
            // Same check pattern, keyed on GetMidAssinaturaSatByEntitySearch and its Json wrapper;
            // calls arriving from the ById and ByExample methods therefore take the explicit path.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetMidAssinaturaSatByEntitySearch,GetJsonMidAssinaturaSatByEntitySearch,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new MidAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // An empty serializedEntitySearch becomes an empty list, so OnSearchingReplacement
            // receives a list here and never null.
            IEnumerable<MidAssinaturaSat> result = MidAssinaturaSat.OnSearchingReplacement(listEntitySearch).Select(entity0 => entity0);
        
            return result;
        }
    
        [AssinaturasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [AssinaturasQueryCustomAuthorization]
        public IEnumerable<Assinaturas> GetJsonAssinaturasByEntitySearch(string serializedEntitySearch)
        {
            // GET-capable wrapper over GetAssinaturasByEntitySearch.
            return this.GetAssinaturasByEntitySearch(serializedEntitySearch);
        }

        [AssinaturasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [AssinaturasQueryCustomAuthorizationAuto]
        public IEnumerable<Assinaturas> GetAssinaturasByEntitySearch(string serializedEntitySearch)
        {
            // Same check pattern, evaluating AssinaturasQueryCustomAuthorizationAutoAttribute for
            // this name pair.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetAssinaturasByEntitySearch,GetJsonAssinaturasByEntitySearch,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new AssinaturasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
        
            IEnumerable<Assinaturas> result = new List<Assinaturas>();

            

        
            return result;
        }

        #endregion

        #region Método GetByEntitySearch com ITrackingEntity = True

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetJsonMidAssinaturaSatByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // GET-capable wrapper over the NoAssociations search.
            return this.GetMidAssinaturaSatByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetMidAssinaturaSatByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern, keyed on the NoAssociations search names.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetMidAssinaturaSatByEntitySearchNoAssociations,GetJsonMidAssinaturaSatByEntitySearchNoAssociations,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new MidAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Same search path as GetMidAssinaturaSatByEntitySearch: an empty input becomes an
            // empty list.
            IEnumerable<MidAssinaturaSat> result = MidAssinaturaSat.OnSearchingReplacement(listEntitySearch).Select(entity0 => entity0);
        
            return result;
        }
    
        [AssinaturasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [AssinaturasQueryCustomAuthorization]
        public IEnumerable<Assinaturas> GetJsonAssinaturasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // GET-capable wrapper over the Assinaturas NoAssociations search.
            return this.GetAssinaturasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [AssinaturasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [AssinaturasQueryCustomAuthorization]
        public IEnumerable<Assinaturas> GetAssinaturasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern, keyed on the Assinaturas NoAssociations search names.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetAssinaturasByEntitySearchNoAssociations,GetJsonAssinaturasByEntitySearchNoAssociations,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new AssinaturasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
        
            IEnumerable<Assinaturas> result = new List<Assinaturas>();

            

        
            return result;
        }

        #endregion

        #region Método GetByEntitySearchPaged

        //Beltaro.MID6601.BO.MidAssinaturaSatDS

        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidAssinaturaSatQueryCustomAuthorization]
        public IEnumerable<MidAssinaturaSat> GetJsonPagedMidAssinaturaSat(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through unchanged.
            return this.GetPagedMidAssinaturaSat(serializedEntitySearch, skip, take);
        }

        [MidAssinaturaSatQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidAssinaturaSatQueryCustomAuthorizationAuto]
        public IEnumerable<MidAssinaturaSat> GetPagedMidAssinaturaSat(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern, keyed on GetPagedMidAssinaturaSat and
            // GetJsonPagedMidAssinaturaSat; the metadata names GetPagedMidAssinaturaSat as the
            // root query method.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetPagedMidAssinaturaSat,GetJsonPagedMidAssinaturaSat,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new MidAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<MidAssinaturaSat> result = MidAssinaturaSat.OnSearchingReplacement(listEntitySearch).Select(entity0 => entity0);
        
            return result;
        }
    
        [AssinaturasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [AssinaturasQueryCustomAuthorization]
        public IEnumerable<Assinaturas> GetJsonPagedAssinaturas(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through unchanged.
            return this.GetPagedAssinaturas(serializedEntitySearch, skip, take);
        }

        [AssinaturasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [AssinaturasQueryCustomAuthorizationAuto]
        public IEnumerable<Assinaturas> GetPagedAssinaturas(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern, keyed on GetPagedAssinaturas and GetJsonPagedAssinaturas.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && String.Concat(",GetPagedAssinaturas,GetJsonPagedAssinaturas,").Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    var __result = new AssinaturasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            //MidAssinaturaSatDSDomainService

            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
        
            IEnumerable<Assinaturas> result = new List<Assinaturas>();

            

        
            return result;
        }

        #endregion

        #region Métodos de Contagem

        /// <summary>
        /// Named as the counting method for the root entity in GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetMidAssinaturaSatCounting(string serializedEntitySearch)
        {
            //Beltaro.MID6601.BO.MidAssinaturaSatDS

            //MidAssinaturaSatDSDomainService

            return 1;
        }

        /// <summary>
        /// Named as the counting method for Assinaturas in GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetAssinaturasCounting(string serializedEntitySearch)
        {
            //Beltaro.MID6601.BO.MidAssinaturaSatDS

            //MidAssinaturaSatDSDomainService

            return 1;
        }

        #endregion

        #endregion

        #region Métodos Update

        //Beltaro.MID6601.BO.MidAssinaturaSatDS

        [MidAssinaturaSatUpdateCustomAuthorization]
        [MidAssinaturaSatUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidAssinaturaSat(MidAssinaturaSat entity)
        {
            // Write operations compare the operation name with == against a single name, since
            // they have no Json twin. Only the authorization check runs in this body; a denial
            // throws DomainException and stops the Submit that invoked it.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidAssinaturaSat"))
                {
                    var __result = new MidAssinaturaSatUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        [Insert]
        [MidAssinaturaSatInsertCustomAuthorization]
        [MidAssinaturaSatInsertCustomAuthorizationAuto]
        public void InsertMidAssinaturaSat(MidAssinaturaSat entity)
        {
            // Same single-name check for inserts, using the Insert Auto attribute.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidAssinaturaSat"))
                {
                    var __result = new MidAssinaturaSatInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        [MidAssinaturaSatDeleteCustomAuthorizationAuto]
        [Delete]
        [MidAssinaturaSatDeleteCustomAuthorization]
        public void DeleteMidAssinaturaSat(MidAssinaturaSat entity)
        {
            // Same single-name check for deletes, using the Delete Auto attribute.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidAssinaturaSat"))
                {
                    var __result = new MidAssinaturaSatDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        [AssinaturasUpdateCustomAuthorizationAuto]
        [AssinaturasUpdateCustomAuthorization]
        [Update]
        public void UpdateAssinaturas(Assinaturas entity)
        {
            // Same single-name check for Assinaturas updates.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateAssinaturas"))
                {
                    var __result = new AssinaturasUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        [Insert]
        [AssinaturasInsertCustomAuthorizationAuto]
        [AssinaturasInsertCustomAuthorization]
        public void InsertAssinaturas(Assinaturas entity)
        {
            // Same single-name check for Assinaturas inserts.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertAssinaturas"))
                {
                    var __result = new AssinaturasInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        [Delete]
        [AssinaturasDeleteCustomAuthorizationAuto]
        [AssinaturasDeleteCustomAuthorization]
        public void DeleteAssinaturas(Assinaturas entity)
        {
            // Same single-name check for Assinaturas deletes.
            if (!IsSecure)
            {
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteAssinaturas"))
                {
                    var __result = new AssinaturasDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (__result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
        }

        #endregion

        #region Métodos Invoke


        /// <summary>
        /// Creates a new MidAssinaturaSATRules on each call and passes CnpjCpfE and CnpjCpfSH
        /// through unchanged.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public bool GerarAssinatura(string CnpjCpfE, string CnpjCpfSH)
        {
            //Beltaro.MID6601.BO.MidAssinaturaSatDS

            return new Beltaro.MID6601.BO.Classes.MidAssinaturaSATRules().GerarAssinatura(CnpjCpfE, CnpjCpfSH);
        }

        [Invoke(HasSideEffects=true)]
        public string GerarAssinaturaRet(string CnpjCpfE, string CnpjCpfSH)
        {
            //Beltaro.MID6601.BO.MidAssinaturaSatDS

            using (Beltaro.MID6601.BO.Classes.MidPfjRules objMidPfj = new Beltaro.MID6601.BO.Classes.MidPfjRules())
            {
                // Atualiza_Todos_Clientes runs first for CnpjCpfE, and the MidPfjRules instance is
                // disposed before the signature step, so generation begins only after that update
                // has returned.
                objMidPfj.Atualiza_Todos_Clientes(null, null, null, CnpjCpfE);
            }

            return new Beltaro.MID6601.BO.Classes.MidAssinaturaSATRules().GerarAssinaturaRet(CnpjCpfE, CnpjCpfSH);
        }

        /// <summary>
        /// Passes the parameter unchanged to a new MidAssinaturaSATRules instance and returns its
        /// string.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public string SearchCNPJSAT(string parametro)
        {
            //Beltaro.MID6601.BO.MidAssinaturaSatDS

            return new Beltaro.MID6601.BO.Classes.MidAssinaturaSATRules().SearchCNPJSAT(parametro);
        }

    
    #endregion
    
    #region Fim da Classe

        #endregion

        #region Accessors

        /*T:Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSatDSDomainService*/

        #endregion
    }

    #endregion
}
