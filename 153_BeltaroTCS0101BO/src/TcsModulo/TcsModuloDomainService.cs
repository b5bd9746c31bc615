/*
 * Serves lookup queries over the TCS0101 object context and pushes server-side saves through the
 * domain service submit pipeline. The lookup queries build an Entity SQL filter from an optional
 * single-property match or a serialized EntitySearch, then project the rows into lookup types.
 * SaveEntities and both SubmitData overloads wrap entities into a ChangeSet and call the
 * overridden Submit. Submit adjusts the TcsModulo hierarchy, runs the hooks and calls base.Submit,
 * which reaches PersistChangeSet. PersistChangeSet opens the TransactionScope that Submit later
 * completes and disposes. The lazily created dataContext, the transactionScope field and the
 * key-mapping flag and list are shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using Beltaro.Data;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    [DomainIdentifier("ProcessorOverviewTcsModuloDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [TcsModuloDomainServiceCustomAuthorization()]
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        #region Parâmetros do construtor

        /// <summary>
        /// Either injected through a constructor or built on first use by CreateObjectContext; once
        /// set, the same context serves every query and save on this instance.
        /// </summary>
        TCS0101 dataContext;

        /// <summary>
        /// Used only when no context was injected, as the first argument of the ExtendedTCS0101
        /// constructor.
        /// </summary>
        string connectionString;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedTCS0101 when the context is created; it stays null when the
        /// parameterless or connection-string constructor is used.
        /// </summary>
        public Dictionary<string, string> Headers{ get; set; }

        public TcsModuloDomainService() 
            : this("", (TCS0101)null, null)
        {
        }

        public TcsModuloDomainService(string connectionString)
            : this(connectionString, (TCS0101)null, null)
        {
        }

        public TcsModuloDomainService(Dictionary<string, string> headers)
            : this("", (TCS0101)null, headers)
        {
        }

        public TcsModuloDomainService(TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here, and this one only stores values; Initialize must
        /// still run before Submit.
        /// </summary>
        public TcsModuloDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Lets Initialize run its body once per instance, because SubmitData calls Initialize on
        /// every save.
        /// </summary>
        bool _isInitialized = false;
                
        #endregion

        #region Métodos de Ligação

        /// <summary>
        /// Set to true only around the Submit call inside SaveEntities; while true, Submit records
        /// one DataKeyMapping per change-set entry.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// One list is reused across calls: SaveEntities clears it and returns the same instance,
        /// so a later SaveEntities call empties a list a caller may still hold.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Retorna as chaves ligadas as entidades definidas para gravação
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            
            // Mappings are added only when Submit reached the transactional branch, so the list
            // can come back empty even for non-empty input.
            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Authorization checks resolve their services through a provider that wraps this
                // domain service.
                this.AuthorizationContext = new AuthorizationContext(new TcsModuloServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Called when the base ObjectContext property first needs a context; an injected
        /// dataContext short-circuits creation.
        /// </summary>
        protected override TCS0101 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // CommandTimeout of int.MaxValue keeps long saves and lookups from timing out on
                // the client side of the connection.
                this.dataContext = new ExtendedTCS0101(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Holds the change set after hierarchy adjustment, set at the start of each Submit; null
        /// until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public TCS0101 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first access, so this also
            // creates the context when needed.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only records the change on the ObjectContext; nothing reaches the database until
            // SaveCustomChanges is called.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Gravação dos dados através do DataService permitindo gravações sem passar pelo Load/BeginEdit/EndEdit do DataContext
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0. The operation is converted by member name
            // with Enum.Parse, so ChangeOperation.Insert becomes DomainOperation.Insert; a name
            // missing from DomainOperation would throw ArgumentException.
            var changeSet = ((ChangeSetEntry[])(new ChangeSetEntry[] { 
                new ChangeSetEntry( 
                    0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            }));

            // Initialize must come before Submit so the domain service context and
            // AuthorizationContext exist; repeated calls do nothing after the first.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Gravação de múltiplas entidades as quais estão ordenadas para que a gravação ocorra sem falhas de integridade
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            // Ids follow list order, so three changes get ids 0, 1 and 2, and the caller's
            // ordering is carried into the change set unchanged.
            Int32 index = 0;
            var changeSet = new List<ChangeSetEntry>();
            entityChanges.ForEach(c =>
            {
                changeSet.Add(new ChangeSetEntry(index, c.Entity, c.Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), c.Operation.ToString())));
                index++;
            });
            this.Initialize(context);
            
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight through the ObjectContext, outside Submit, so no hooks, hierarchy
            // adjustment, key refresh or TransactionScope apply.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs in Submit after validation and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the TransactionScope is opened and before
        /// persistence.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after key refresh and before the TransactionScope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean modified = false;
            // Picks entries whose runtime type name is exactly "TcsModulo", which excludes
            // subclasses, and that carry no association data.
            List<ChangeSetEntry> newEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsModulo && e.Entity.GetType().Name == "TcsModulo" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var ne in newEntries)
                if (((TcsModulo)ne.Entity).AdjustHierarchyForSaving(ne, changeSet))
                    modified = true;

            // A new ChangeSet is built from the same entries only when at least one entity
            // reported a change; otherwise the original instance is returned.
            if (modified)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Set by PersistChangeSet, so it stays null whenever base.Submit returns without reaching
        /// persistence; Submit checks for null before completing or disposing it.
        /// </summary>
        private TransactionScope transactionScope = null;

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted set replaces the parameter for the rest of the method and is stored
                // for GetChangeSet.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // The commit path runs only when persistence opened a scope and no entry has
                // errors; otherwise the finally block disposes an uncompleted scope, which rolls
                // the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string propertyName = string.Empty;
                    foreach (var ce in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys, so tempValue
                            // holds the client-side key. For example, an insert sent with key -1
                            // that the database assigns 57 yields TempValue -1 and RealValue 57;
                            // for updates both values are the same.
                            propertyName = ce.Entity.GetType().GetKeyProperties().First();
                            tempValue = ce.Entity.GetPropertyValue(propertyName);
                        }

                        // Only inserted entities get their keys refreshed, because only those can
                        // have store-generated keys.
                        if (ce.Entity is Entity && changeSet.GetChangeOperation(ce.Entity) == ChangeOperation.Insert)
                            ((Entity)ce.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            realValue = ce.Entity.GetPropertyValue(propertyName);

                            DataKeyMapping keyMapping = new DataKeyMapping()
                            {
                                EntityTypeName = ce.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            };

                            this._keyMappings.Add(keyMapping);
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing here, after keys are refreshed, commits the transaction when the
                    // scope is disposed in the finally block.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the field makes the next Submit start without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs after the transaction has ended and is skipped when an exception was thrown.
            this.OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; the scope is left open on
            // return so Submit can complete it after refreshing keys.
            this.transactionScope = new TransactionScope(
                              TransactionScopeOption.Required,
                              new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// The Json variant is marked side-effect free, the other query methods are not; every
        /// wrapper passes empty strings to the three-argument overload, so no filter is applied
        /// unless a search or property is given.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsUsuario(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search on TCS_USUARIO is used; EntityName is
            // overwritten in both cases so the lookup type drives field mapping.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_USUARIO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpTcsUsuario";

            // A property match is added only when both the name and the serialized value are
            // present. A string value containing % switches the operator to Like, so
            // ("NomeUsuario", "Jo%") appends Field NomeUsuario, Operator Like, Value "Jo%". The
            // Condition "&&" is added first only when earlier expressions exist.
            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", (object)propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                // The search is passed in a single-item list, mapped against the lookup type, then
                // rendered into an Entity SQL clause over alias "it" that fills filterParameters.
                List<EntitySearch> filteredListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpTcsUsuario), true);
                ObjectContextExtensions.GetEntityQueryExpression(filteredListEntitySearch, ref filterClause, filterParameters, "", "it", 0);
            }

            // "true" gives Where a valid predicate that matches every row when no expression
            // produced a clause.
            if (filterClause.IsNullOrEmpty())
                filterClause = "true";

            // The query stays deferred, and the projection composes onto it, so filter and select
            // run as one store query when enumerated.
            ObjectQuery<TCS_USUARIO> initialQuery = this.ObjectContext.TCS_USUARIO.Where(filterClause, filterParameters.ToArray());
            
            return 
                initialQuery.Select(
                entity =>
                        new LookUpTcsUsuario()
                        {
                            NomeUsuario = entity.NOME_USUARIO,
                            UidUsuario = entity.UID_USUARIO
                        });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpModuloMenuSuperior> GetAllJsonLookUpModuloMenuSuperior()
        {
            return this.GetLookUpModuloMenuSuperior(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpModuloMenuSuperior> GetAllLookUpModuloMenuSuperior()
        {
            return this.GetLookUpModuloMenuSuperior(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpModuloMenuSuperior> GetLookUpModuloMenuSuperiorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpModuloMenuSuperior(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpModuloMenuSuperior> GetJsonLookUpModuloMenuSuperior(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpModuloMenuSuperior(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpModuloMenuSuperior> GetLookUpModuloMenuSuperior(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter pipeline as the user lookup, applied to TCS_MODULO_MENU.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_MODULO_MENU" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpModuloMenuSuperior";

            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", (object)propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> filteredListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpModuloMenuSuperior), true);
                ObjectContextExtensions.GetEntityQueryExpression(filteredListEntitySearch, ref filterClause, filterParameters, "", "it", 0);
            }

            if (filterClause.IsNullOrEmpty())
                filterClause = "true";

            ObjectQuery<TCS_MODULO_MENU> initialQuery = this.ObjectContext.TCS_MODULO_MENU.Where(filterClause, filterParameters.ToArray());
            
            // Each row's own description becomes DescModuloMenuSuperior, while DescModuloMenu
            // comes from the row's MODULO_MENU_SUPERIOR navigation.
            return 
                initialQuery.Select(
                entity =>
                        new LookUpModuloMenuSuperior()
                        {
                            DescModuloMenuSuperior = entity.DESC_MODULO_MENU,
                            UidModuloMenuSuperior = entity.UID_MODULO_MENU,
                            DescModuloMenu = entity.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU,
                            UidModulo = entity.UID_MODULO
                        });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsTransacaoMenu> GetAllJsonLookUpTcsTransacaoMenu()
        {
            return this.GetLookUpTcsTransacaoMenu(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsTransacaoMenu> GetAllLookUpTcsTransacaoMenu()
        {
            return this.GetLookUpTcsTransacaoMenu(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsTransacaoMenu> GetLookUpTcsTransacaoMenuByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsTransacaoMenu(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsTransacaoMenu> GetJsonLookUpTcsTransacaoMenu(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsTransacaoMenu(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsTransacaoMenu> GetLookUpTcsTransacaoMenu(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names no EDM entity; the rest of the filter setup follows the
            // same steps as the other lookups.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpTcsTransacaoMenu";

            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", (object)propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> filteredListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpTcsTransacaoMenu), true);
                ObjectContextExtensions.GetEntityQueryExpression(filteredListEntitySearch, ref filterClause, filterParameters, "", "it", 0);
            }

            if (filterClause.IsNullOrEmpty())
                filterClause = "true";
            // The result is whatever TcsTransacaoMenu.OnLookUpingLookUpTcsTransacaoMenu assigns
            // through the ref parameter, so it stays null unless that handler sets it.
            IQueryable<LookUpTcsTransacaoMenu> partialProcessingResult = null;
            TcsTransacaoMenu.OnLookUpingLookUpTcsTransacaoMenu(ref partialProcessingResult, propertyName, entitySearch);

            return partialProcessingResult;
        }

        /// <summary>
        /// Like the other parameterless variants, it delegates to the three-argument overload with
        /// empty strings, so no filter is applied.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsModuloGrupo> GetAllJsonLookUpTcsModuloGrupo()
        {
            return this.GetLookUpTcsModuloGrupo(string.Empty, string.Empty, string.Empty);
        }
        #endregion
    }
}
