namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    #region Class
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Type = System.Type;
    using MID_SERVICO = Beltaro.MID6601.EDM.MID_SERVICO;
    using MID_NOTA = Beltaro.MID6601.EDM.MID_NOTA;

    [MidNotaLoteDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidNotaLoteDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Methods

        #region Init
        private bool _controlKeyMapping;
        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidNotaLoteDSDomainService()
            : this("", null, null)
        {
            // noop
        }

        public MidNotaLoteDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
            // noop
        }

        public MidNotaLoteDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
            // noop
        }

        public MidNotaLoteDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
            // noop
        }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public MidNotaLoteDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
            : base()
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #region update entities for save new entities

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The mapping list is shared by the instance and cleared on each call, so a list
            // returned earlier is emptied by the next SaveEntities call.
            this._keyMappings.Clear();
            // The flag limits key mapping to saves started here. Submit calls coming from
            // SubmitData do not record mappings.
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }
        #endregion

        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            // The guard makes repeated Initialize calls harmless, so the authorization context is
            // built only once.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidNotaLoteDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// The context is created once and reused for the life of the service, unless one was
        /// passed to the constructor. CommandTimeout set to Int32.MaxValue removes the practical
        /// limit on command duration.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        [Ignore()]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so both enums must
            // keep matching names or Enum.Parse throws.
            var changeSet = new ChangeSetEntry[]
                                {
                                    new ChangeSetEntry(0, changedEntity, originalEntity,
                                                       (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                };

            // This calls base.Initialize directly and bypasses the guarded override, so the
            // context is reset on every call without rebuilding authorization.
            base.Initialize(context);
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            //handle to change set list
            var changeSet = new List<ChangeSetEntry>();

            for (int index = 0; index < entityChanges.Count; index++)
            {
                // The list position becomes the ChangeSetEntry id, so the ids are unique within
                // this batch only.
                changeSet.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original,
                                   (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
            }

            base.Initialize(context);
            this.Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Saves all modified entities
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets entity state after a successful save, so the same
            // changes are not written again by a later save.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Called before the change set is processed.
        /// Returns true to proceed with the changeset processing
        /// Returns false to ignore the changeset
        /// </summary>
        /// <param name="changeSet">Current Change Set to process</param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called right before the ChangeSet is persisted
        /// </summary>
        /// <param name="changeSet">Current change set to process</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the change set is persisted, right before the transaction is ended
        /// </summary>
        /// <param name="changeSet">Current change set that was processed</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called before the change set persisted occur (inside transaction)
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the change set persisted occur (inside transaction)
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Only entries whose runtime type is exactly MidNotaLote, not a subclass, and that have no
        /// association data are handed to the entity's own AdjustHierarchyForSaving, which may add
        /// or change entries in the set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool flagRefreshChangeSet = false;

            //MidNotaLote
            var midNotaLoteChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaLote && e.Entity.GetType().Name == "MidNotaLote" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var changeSetEntry in midNotaLoteChanges)
            {
                if ((changeSetEntry.Entity as MidNotaLote).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    flagRefreshChangeSet = true;
                }
            }


            // A new ChangeSet is built only when some entry reported a change, so that the set is
            // rebuilt from the updated entry list.
            if (flagRefreshChangeSet)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Runs the whole save pipeline: reshape the hierarchy, validate, persist through the base
        /// class, then map keys and commit. When OnValidatingChanges returns false, nothing is
        /// persisted and false is returned.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set is stored before validation so GetChangeSet returns the same
                // instance the rest of the pipeline works on.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // The base Submit reaches PersistChangeSet only when it actually persists, and
                // that is the only place transactionScope is assigned. So a null scope after this
                // line means nothing ran inside a transaction, and the commit block below is
                // skipped.
                result = base.Submit(changeSet);

                // The scope is completed only when no entry has an error. Otherwise the finally
                // block disposes it uncompleted, and System.Transactions rolls the work back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object recordId = null;
                    object tempRecordId = null;
                    string recordKeyName = string.Empty;

                    foreach (var entity in changeSet.ChangeSetEntries)
                    {
                        // The temporary key is read before RefreshKeys so that each mapping pairs
                        // the client-side value with the value the store assigned. Only the first
                        // key property is used, so a composite key is mapped by its first part
                        // only.
                        if (this._controlKeyMapping)
                        {
                            recordKeyName = entity.Entity.GetType().GetKeyProperties().First();
                            tempRecordId = entity.Entity.GetPropertyValue(recordKeyName);
                        }

                        // Only inserted entries get their keys refreshed. For updates and deletes
                        // the mapping records the same value as both TempValue and RealValue.
                        if (entity.Entity is Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                        {
                            (entity.Entity as Entity).RefreshKeys();
                        }

                        // A mapping is added for every entry, not just inserts. For example, a
                        // batch of one insert and two updates yields three mappings.
                        if (this._controlKeyMapping)
                        {
                            recordId = entity.Entity.GetPropertyValue(recordKeyName);

                            this._keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = entity.Entity.GetType().FullName,
                                RealValue = recordId,
                                TempValue = tempRecordId
                            });
                        }
                    }

                    // This hook runs inside the transaction and before Complete, so an exception
                    // here still rolls the whole batch back.
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {

                // Every failure is rethrown as a DomainException carrying the message and the
                // inner exception. The caught exception itself is not kept as the inner one.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path, so the next Submit on this
                // instance starts with no scope and PersistChangeSet has to create a fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // This runs after the transaction has already been committed or rolled back, and it is
            // skipped when an exception was thrown above.
            this.OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened here rather than in Submit so that it covers only the actual
            // persistence step. It uses Required, so it joins an ambient transaction if one
            // exists, at ReadCommitted isolation.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();
            return result;
        }
        #endregion

        #region LookUpMproductos

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMproduto</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        #region GetAllLookUpMproduto
        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMproduto</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMproduto</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion GetAllLookUpMproduto
        #region GetLookUpMproduto
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new EntitySearch bound to MID_PRODUTO is used. A
            // deserialized search keeps its own EdmEntityName, but its EntityName is always
            // overwritten.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PRODUTO" } :
                                         SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMproduto";

            //object value from the string serialized
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The single property filter is ANDed onto any expressions that already exist. The
            // "&&" condition is added only when there is something before it to join.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, and any other value with
                // equality. For example, "ABC%" matches by prefix, while 42 matches exactly.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string queryFilter = string.Empty;
            List<ObjectParameter> extraParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filterByEntitySearch = new List<EntitySearch>();
                filterByEntitySearch.Add(entitySearch);
                // Field names are translated against LookUpMproduto before the query text is
                // built, so filters may use the lookup's property names.
                List<EntitySearch> tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filterByEntitySearch, typeof(LookUpMproduto), true);
                // "it" is the Entity SQL alias that Where on an ObjectQuery uses for the current
                // row, so the generated filter must reference it.
                ObjectContextExtensions.GetEntityQueryExpression(tempEntitySearch, ref queryFilter, extraParameters, string.Empty, "it", 0);
            }

            // Exception to empty filter expression
            if (queryFilter.IsNullOrEmpty())
            {
                // An empty filter becomes "true" because Where needs a predicate. This returns
                // every row.
                queryFilter = "true";
            }

            // The projection keeps the query deferred, so the RIA Services layer can still apply
            // client paging and sorting before execution.
            var returnQuery = ObjectContext.MID_PRODUTO.Where(queryFilter, extraParameters.ToArray()).AsQueryable().Select(entity => new LookUpMproduto
            {
                DescrProduto = entity.DESCR_PRODUTO,
                IdProduto = entity.ID_PRODUTO,
            });

            return returnQuery;
        }

        #endregion GetLookUpMproduto
        #endregion LookUpMproducto

        #region LookUpMservicoDetalhes

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMservicoDetalhe</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetAllJsonLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        #region GetAllLookUpMservicoDetalhe
        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMservicoDetalhe</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetAllLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMservicoDetalhe</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetJsonLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMservicoDetalhe(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion GetAllLookUpMservicoDetalhe
        #endregion LookUpMservicoDetalhe

        #region LookUpMnotas

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMnota</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetAllJsonLookUpMnota()
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        #region GetAllLookUpMnota
        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMnota</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetAllLookUpMnota()
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnotaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpMnota</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetJsonLookUpMnota(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnota(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion GetAllLookUpMnota
        #region GetLookUpMnota
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // This follows the same steps as the product lookup but targets MID_NOTA, and the
            // projection returns only IdNota.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA" } :
                                         SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnota";

            //object value from the string serialized
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // As in the product lookup, a "%" inside a string value switches the comparison to
                // Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string queryFilter = string.Empty;
            List<ObjectParameter> extraParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filterByEntitySearch = new List<EntitySearch>();
                filterByEntitySearch.Add(entitySearch);
                List<EntitySearch> tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filterByEntitySearch, typeof(LookUpMnota), true);
                ObjectContextExtensions.GetEntityQueryExpression(tempEntitySearch, ref queryFilter, extraParameters, string.Empty, "it", 0);
            }

            // Exception to empty filter expression
            if (queryFilter.IsNullOrEmpty())
            {
                // An empty filter becomes "true" so that Where receives a valid predicate, which
                // returns every note.
                queryFilter = "true";
            }

            var returnQuery = ObjectContext.MID_NOTA.Where(queryFilter, extraParameters.ToArray()).AsQueryable().Select(entity => new LookUpMnota
            {
                IdNota = entity.ID_NOTA,
            });

            return returnQuery;
        }

        #endregion GetLookUpMnota
        #endregion LookUpMnota

        #region LookUpCadastroEmissores

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        #region GetAllLookUpCadastroEmissor
        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpCadastroEmissor</returns>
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

        /// <summary>
        /// Launch the query in this initially empty class, so it will be Json serialized as BOs
        /// </summary>
        /// <returns>An IQueryable of empty object type LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion GetAllLookUpCadastroEmissor

        #endregion LookUpCadastroEmissor
        #endregion
    }
    #endregion
}
