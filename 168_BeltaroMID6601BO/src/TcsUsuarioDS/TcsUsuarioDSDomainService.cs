/*
 * Exposes the authorization entity model to clients as a RIA domain service, with lookup queries
 * and a transactional save pipeline. Each lookup query turns an optional serialized EntitySearch,
 * plus an optional single property/value filter, into an Entity SQL where clause over one table
 * and projects the rows into a LookUp type. Saves go through the overridden Submit, which adjusts
 * the change set, runs entity hooks and calls base.Submit. base.Submit in turn calls
 * PersistChangeSet, which opens the shared transactionScope field. After a clean submit, Submit
 * refreshes inserted keys, records temporary-to-real key mappings when called via SaveEntities,
 * completes the scope and always disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101_AUTORIZACAO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using TCS0101_AUTORIZACAOEntities = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    // Implements application logic using the TCS0101_AUTORIZACAO context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsUsuarioDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsUsuarioDSDomainServiceCustomAuthorization]
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAOEntities>, IDataServiceContext
    {
        #region " Variables "

        /// <summary>
        /// Filled only while _controlKeyMapping is true, with one mapping per change set entry
        /// written after a successful submit.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set to true by SaveEntities only for the duration of its Submit call, so that Submit
        /// records key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or created once in CreateObjectContext; after
        /// that, the same context is reused for every query and save of this instance.
        /// </summary>
        private TCS0101_AUTORIZACAOEntities dataContext = null;
        private String connectionString = String.Empty;
        /// <summary>
        /// Makes Initialize idempotent, because both SubmitData overloads call Initialize before
        /// every submit.
        /// </summary>
        private Boolean _isInitialized = false;
        /// <summary>
        /// Holds the change set as adjusted by AdjustHierarchyForSaving in the latest Submit;
        /// GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet, completed in Submit, then disposed and reset to null in
        /// Submit's finally block. It is null outside a submit.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region " Properties "

        public Boolean IsSecure { get; set; }
        public Dictionary<String, String> Headers { get; set; }

        #endregion

        #region " Constructor "

        /// <summary>
        /// Every constructor chains to the three-argument one; any argument left out becomes an
        /// empty connection string, a null context or null headers.
        /// </summary>
        public TcsUsuarioDSDomainService() 
            : this(String.Empty, null, null) { }

        public TcsUsuarioDSDomainService(String connectionString) 
            : this(connectionString, null, null) { }

        public TcsUsuarioDSDomainService(Dictionary<String, String> headers) 
            : this(String.Empty, null, headers) { }

        public TcsUsuarioDSDomainService(TCS0101_AUTORIZACAOEntities dataContext, Dictionary<String, String> headers) 
            : this(String.Empty, dataContext, headers) { }

        /// <summary>
        /// Nothing is validated here; a null dataContext only means that CreateObjectContext builds
        /// one on first use.
        /// </summary>
        public TcsUsuarioDSDomainService(String connectionString, TCS0101_AUTORIZACAOEntities dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region " Public Methods "

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list, and nothing is submitted; a null list
            // throws on Count.
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            // Turned on before Submit so that its post-persist loop adds to _keyMappings, which
            // was just cleared.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Returns the field itself, so the caller's list is cleared by the next SaveEntities
            // call on this instance.
            return _keyMappings;
        }

        #endregion

        #region " Overrides "

        public override void Initialize(DomainServiceContext context) 
        {
            // Only the first call reaches base.Initialize; a later call with a different context
            // is ignored.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one whose service provider wraps
                // this domain service.
                this.AuthorizationContext = new AuthorizationContext(new TcsUsuarioDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override TCS0101_AUTORIZACAOEntities CreateObjectContext()
        {
            // Builds the extended context from connectionString and Headers only when none was
            // injected. It sets the command timeout to the largest int and refreshes metadata
            // once.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedTCS0101_AUTORIZACAO(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }


        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        #endregion

        [Ignore()]
        public TCS0101_AUTORIZACAOEntities GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext, so this shares
            // the lazily created dataContext.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Passes this service's ObjectContext, so the change is tracked in the same context
            // that SaveCustomChanges later saves.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, 
                               Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0. The ChangeOperation is converted to
            // DomainOperation by its name, so Enum.Parse throws ArgumentException for a name that
            // DomainOperation lacks.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1] {
                new ChangeSetEntry(
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                )
            };

            // Initialize must run before Submit; repeated calls are cheap because of
            // _isInitialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry uses its list index as its id; ids are 0..n-1, so they are unique within
            // the change set. Operations are converted by name, as in the single-entity overload.
            for (Int32 i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(
                       new ChangeSetEntry(
                              i,
                              entityChanges[i].Entity,
                              entityChanges[i].Original,
                              (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                          )
                   );

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves the pending context changes directly. The Submit pipeline is bypassed, so no
            // hooks run and this class opens no TransactionScope.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region " Change Control "

        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at this validation step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Each TcsUsuarioAutenticacao entry gets its own hook call with its operation. Then
            // all TcsUsuarioAcesso entries are handed together to one static hook.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioAutenticacao))
            {
                ((TcsUsuarioAutenticacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
            TcsUsuarioAcesso.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioAcesso).ToArray());
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // Called from PersistChangeSet after the scope is opened and before the base persist,
            // so this hook's work is inside the transaction.
            TcsUsuarioAutenticacao.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioAutenticacao).ToArray());
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Called from Submit after the keys are refreshed and before Complete, so it still
            // runs inside the transaction.
            TcsUsuarioAutenticacao.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioAutenticacao).ToArray());
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean reloadChangeSet = false;
            // Picks entries whose runtime type name is exactly TcsUsuarioAutenticacao and that
            // carry no current or original association data.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioAutenticacao && e.Entity.GetType().Name == "TcsUsuarioAutenticacao" && e.Associations == null && e.OriginalAssociations == null).ToList<ChangeSetEntry>();
            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                if (((TcsUsuarioAutenticacao)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    reloadChangeSet = true;
            }
            // When any entity reports an adjustment, a new ChangeSet is built over the change
            // set's entries; otherwise the original instance is returned.
            if (reloadChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        public override Boolean Submit(ChangeSet changeSet)
        {
            Boolean changeSetSuccess = false;
            try
            {
                // The adjusted change set is kept for GetChangeSet and is also used by every later
                // step of this call.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                    return false;
                this.OnSavingChanges(changeSet);
                // base.Submit executes the operations and calls PersistChangeSet, which opens
                // transactionScope for the steps below.
                changeSetSuccess = base.Submit(changeSet);
                // Post-processing runs only when there are no errors and a scope was opened. If
                // base.Submit ends before PersistChangeSet, the scope is null and nothing is
                // completed.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    Object realKeyValue = null;
                    Object tempKeyValue = null;
                    String keyPropertyName = String.Empty;
                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys, so tempKeyValue
                            // is the value the client sent. For example, an inserted row sent with
                            // key -1 that gets 42 in the database yields {type full name,
                            // RealValue 42, TempValue -1}. Updates and deletes are also recorded,
                            // with both values equal.
                            keyPropertyName = changeEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeEntry.Entity.GetPropertyValue(keyPropertyName);
                        }
                        // Keys are refreshed only for inserted entities.
                        if (changeEntry.Entity is Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeEntry.Entity).RefreshKeys();
                        if (_controlKeyMapping)
                        {
                            realKeyValue = changeEntry.Entity.GetPropertyValue(keyPropertyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeEntry.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Only a completed scope commits on Dispose; every path that skips this line
                    // ends in rollback when the finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the message and the original's InnerException, but not
                // the original exception itself; the finally block still runs first.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on the early return false and on exceptions; setting the field
                // to null lets the next Submit start without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Runs after the scope is disposed, so outside the transaction. It is skipped on an
            // exception and on the early validation return.
            this.OnSavedChanges(changeSet);
            return changeSetSuccess;
        }

        protected override Boolean PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts one at
            // ReadCommitted; it is opened before the transacting hook, so that hook's work is
            // included.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            Boolean persisted = base.PersistChangeSet();
            return persisted;
        }

        #endregion

        #region " LookUpTcsAplicacao "

        /// <summary>
        /// Retorna todos os registros de LookUpTcsAplicacao na sua forma serializada.
        /// </summary>
        /// <returns>LookUpTcsAplicacao serializado</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsAplicacao> GetAllJsonLookUpTcsAplicacao()
        {
            // The Json and typed variants differ only in the HasSideEffects flag; empty arguments
            // give no filter, so the where clause becomes "true" and every row is returned.
            return this.GetLookUpTcsAplicacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de LookUpTcsAplicacao na sua forma tipada.
        /// </summary>
        /// <returns>LookUpTcsAplicacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsAplicacao> GetAllLookUpTcsAplicacao()
        {
            return this.GetLookUpTcsAplicacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsAplicacao na sua forma tipada filtrados de acordo com o serializedEntitySearch específicado.
        /// </summary>
        /// <returns>LookUpTcsAplicacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsAplicacao> GetLookUpTcsAplicacaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLookUpTcsAplicacao(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsAplicacao na sua forma serializada filtrados pelo campo propertyName
        /// cujo valor seja serializedPropertyValue.
        /// </summary>
        /// <returns>LookUpTcsAplicacao serializado</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsAplicacao> GetJsonLookUpTcsAplicacao(String propertyName, String serializedPropertyValue)
        {
            return this.GetLookUpTcsAplicacao(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsAplicacao na sua forma tipada filtrados de acordo com o serializedEntitySearch
        /// e pelo campo propertyName cujo valor seja serializedPropertyValue.
        /// </summary>
        /// <returns>LookUpTcsAplicacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsAplicacao> GetLookUpTcsAplicacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // With no search, a new one targeting TCS_APLICACAO is used. EntityName is then
            // overwritten, even on a deserialized search.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TCS_APLICACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsAplicacao";
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no property filter is added.
            Object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The new condition is joined with && after existing expressions. A string value
                // containing % uses Like, anything else ==. For example, ("Url", "%abc%") adds
                // Field Url, Operator Like, Value "%abc%".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereStatement = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // The one-element list is rewritten for the LookUpTcsAplicacao type. It is then
                // turned into where text using the alias it, and its ObjectParameters are added to
                // parameters.
                List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTcsAplicacao), true);
                entitySearchReplaced.GetEntityQueryExpression(ref whereStatement, parameters, "", "it");
            }

            // "true" gives Entity SQL a predicate that matches every row when no expressions were
            // produced.
            if (whereStatement.IsNullOrEmpty())
                whereStatement = "true";

            // Applies the Entity SQL predicate text with its parameters; the query stays deferred
            // until enumerated.
            var queryTcsAplicacao = this.ObjectContext.TCS_APLICACAO.Where(whereStatement, parameters.ToArray());

            // The projection composes onto the deferred query, so the filter and the column
            // mapping run together in the database.
            var newQuery = queryTcsAplicacao.Select((entity) => new LookUpTcsAplicacao
                {
                    DescricaoAplicacao = entity.DESCRICAO_APLICACAO,
                    EmDesenvolvimento = entity.EM_DESENVOLVIMENTO,
                    IdAplicativo = entity.ID_APLICATIVO,
                    UidAplicacao = entity.UID_APLICACAO,
                    Url = entity.URL
                }
            );

            // Passed by ref, so the TcsUsuarioAcesso hook may replace the query with a further
            // composed one before it is returned.
            TcsUsuarioAcesso.OnLookUpingLookUpTcsAplicacao(ref newQuery, propertyName, entitySearch);

            return newQuery;
        }

        #endregion

        #region " LookUpTcsEmpresaAutenticacao "


        /// <summary>
        /// Retorna todos os registros de LookUpTcsEmpresaAutenticacao na sua forma serializada.
        /// </summary>
        /// <returns>LookUpTcsEmpresaAutenticacao serializado</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsEmpresaAutenticacao> GetAllJsonLookUpTcsEmpresaAutenticacao()
        {
            // All arguments are empty, so the where clause becomes "true" and every row is
            // returned.
            return this.GetLookUpTcsEmpresaAutenticacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de LookUpTcsEmpresaAutenticacao na sua forma tipada.
        /// </summary>
        /// <returns>LookUpTcsEmpresaAutenticacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsEmpresaAutenticacao> GetAllLookUpTcsEmpresaAutenticacao()
        {
            return this.GetLookUpTcsEmpresaAutenticacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsEmpresaAutenticacao na sua forma tipada filtrados de acordo com o serializedEntitySearch específicado.
        /// </summary>
        /// <returns>LookUpTcsEmpresaAutenticacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsEmpresaAutenticacao> GetLookUpTcsEmpresaAutenticacaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLookUpTcsEmpresaAutenticacao(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsEmpresaAutenticacao na sua forma serializada filtrados pelo campo propertyName
        /// cujo valor seja serializedPropertyValue.
        /// </summary>
        /// <returns>LookUpTcsEmpresaAutenticacao serializado</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsEmpresaAutenticacao> GetJsonLookUpTcsEmpresaAutenticacao(String propertyName, String serializedPropertyValue)
        {
            return this.GetLookUpTcsEmpresaAutenticacao(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Retorna registros de LookUpTcsEmpresaAutenticacao na sua forma tipada filtrados de acordo com o serializedEntitySearch
        /// e pelo campo propertyName cujo valor seja serializedPropertyValue.
        /// </summary>
        /// <returns>LookUpTcsEmpresaAutenticacao no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsEmpresaAutenticacao> GetLookUpTcsEmpresaAutenticacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same pipeline as the application lookup, but over TCS_EMPRESA_AUTENTICACAO and with
            // no closing hook on the projected query.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TCS_EMPRESA_AUTENTICACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsEmpresaAutenticacao";
            Object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A % in a string value switches the operator to Like, as in the application
                // lookup.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereStatement = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // Field names are rewritten against LookUpTcsEmpresaAutenticacao before the where
                // text and parameters are produced.
                List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTcsEmpresaAutenticacao), true);
                entitySearchReplaced.GetEntityQueryExpression(ref whereStatement, parameters, "", "it");
            }

            if (whereStatement.IsNullOrEmpty())
                whereStatement = "true";

            var queryTcsEmpresaAutenticacao = this.ObjectContext.TCS_EMPRESA_AUTENTICACAO.Where(whereStatement, parameters.ToArray());

            // Only the company name and uid are projected; the query stays deferred.
            var newQuery = queryTcsEmpresaAutenticacao.Select((entity) => new LookUpTcsEmpresaAutenticacao
                {
                    NomeEmpresa = entity.NOME_EMPRESA,
                    UidEmpresa = entity.UID_EMPRESA
                }
            );

            return newQuery;
        }

        #endregion

        #region " LookUpTcsGrupoAcesso "


        /// <summary>
        /// Retorna todos os registros de LookUpTcsGrupoAcesso na sua forma serializada.
        /// </summary>
        /// <returns>LookUpTcsGrupoAcesso serializado</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsGrupoAcesso> GetAllJsonLookUpTcsGrupoAcesso()
        {
            // All arguments are empty, so every group record is returned through the
            // three-argument lookup.
            return this.GetLookUpTcsGrupoAcesso(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de LookUpTcsGrupoAcesso na sua forma tipada.
        /// </summary>
        /// <returns>LookUpTcsGrupoAcesso no formato tipado</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsGrupoAcesso> GetAllLookUpTcsGrupoAcesso()
        {
            // Differs from the Json variant only by HasSideEffects = true.
            return this.GetLookUpTcsGrupoAcesso(String.Empty, String.Empty, String.Empty);
        }
        #endregion
    }
}
