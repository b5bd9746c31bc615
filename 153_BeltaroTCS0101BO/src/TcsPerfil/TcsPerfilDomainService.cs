/*
 * Hosts a WCF RIA Services domain service over the TCS0101 Entity Framework context that saves
 * TcsPerfil change sets and answers lookup queries. Submit first lets TcsPerfil entities adjust
 * their hierarchy. The base pipeline then persists inside a ReadCommitted TransactionScope that
 * PersistChangeSet opens. While that scope is still open, Submit refreshes inserted keys,
 * optionally records pairs of temporary and real keys for SaveEntities, and forwards
 * TcsFiltroExpressaoView changes as FilterExpressions to a separate TcsFiltroDomainService before
 * completing the scope. Callers outside the RIA pipeline use SubmitData, which initializes the
 * service first, or AddCustomChanges followed by SaveCustomChanges. Lookup methods combine a
 * serialized search with an optional property/value pair and return deferred IQueryable results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;

    [DomainIdentifier("ProcessorOverviewTcsPerfilDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [TcsPerfilDomainServiceCustomAuthorization]
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Context injected by a constructor or, when null, created lazily in CreateObjectContext;
        /// once set it is reused for every ObjectContext access on this instance.
        /// </summary>
        private TCS0101 dataContext;
        /// <summary>
        /// True only while SaveEntities runs its Submit; Submit checks it to decide whether to
        /// record a DataKeyMapping for each entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit while the flag is set and handed back by SaveEntities as this same list
        /// instance, so a later SaveEntities call clears what an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set produced by AdjustHierarchyForSaving so GetChangeSet can return it;
        /// it stays set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed, disposed and reset to
        /// null by Submit; it stays null when the base pipeline never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Passed unchanged to ExtendedTCS0101 when no context was injected.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated SubmitData calls neither re-run base initialization
        /// nor replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;

        #region [ Injeção de Cabeçalhos ]

        private bool _isSecure;
        /// <summary>
        /// Forwarded to ExtendedTCS0101 and to every TcsFiltroDomainService this class creates, so
        /// both services see the same headers.
        /// </summary>
        private Dictionary<string, string> _headers;

        public bool IsSecure
        {
            get
            {
                return _isSecure;
            }
            set
            {
                _isSecure = value;
            }
        }

        public Dictionary<string, string> Headers
        {
            get
            {
                return _headers;
            }
            set
            {
                _headers = value;
            }
        }

        #endregion

        #region [ Construtores ]

        public TcsPerfilDomainService()
            : this("", null, null)
        { }

        public TcsPerfilDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public TcsPerfilDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        public TcsPerfilDomainService(TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// All other constructors chain here; a null dataContext defers context creation to
        /// CreateObjectContext.
        /// </summary>
        public TcsPerfilDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();
            // The flag brackets Submit so that only this path records key mappings; mappings are
            // added only when the submit reaches persistence without errors.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #region [ Initialize ]

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // base.Initialize runs first so the service context is set before the
                // authorization provider wraps this instance.
                base.Initialize(context);
                AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new TcsPerfilServiceProvider(this));

                _isInitialized = true;
            }
        }

        #endregion [ Initialize ]

        #region [ CreateObjectContext ]

        /// <summary>
        /// Método DEFAULT para a propriedade ObjectContext, recebida de EntityFramework, e utilizada para todas as operações de persistência de dados.
        /// O método retorna o valor de DataContext, que deve ser definido no Construtor da classe, ou a instância padrão, ExtendedTCS0101 do EDMX TCS0101.
        /// </summary>
        protected override TCS0101 CreateObjectContext()
        {
            // An injected context is returned as is; only the default ExtendedTCS0101 gets the
            // connection string, the headers and a command timeout of int.MaxValue seconds.
            if (dataContext == null)
            {
                dataContext = new ExtendedTCS0101(connectionString, Headers) { CommandTimeout = int.MaxValue };
                ((ObjectContext)dataContext).RefreshMetadata();
            }

            return dataContext;
        }

        #endregion [ CreateObjectContext ]

        #region [ Métodos Custom ]

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public TCS0101 GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext on first use, so
            // this also builds the default context if none exists.
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Filter-expression views are not stored through this context: each one is converted
            // to FilterExpressions and saved at once by a new TcsFiltroDomainService, with one
            // SaveCustomChanges per converted change. Any other entity is only applied to this
            // context and stays pending until SaveCustomChanges.
            if (changedEntity is TcsFiltroExpressaoView)
            {
                var entityChanges = GetRepresentations((TcsFiltroExpressaoView)changedEntity, originalEntity as TcsFiltroExpressaoView, operation);
                var serviceTcsFiltro = new Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService(Headers);
                foreach (var entityChange in entityChanges.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    serviceTcsFiltro.AddCustomChanges(entityChange.Entity, entityChange.Original, operation);
                    serviceTcsFiltro.SaveCustomChanges();

                    // Inserted changes are refreshed after their save so RefreshKeys can use the
                    // Id and IdFilter pairings that GetRepresentations attached to inserts.
                    if (operation == ChangeOperation.Insert)
                        entityChange.RefreshKeys();
                }
            }
            else changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single change gets id 0, and its DomainOperation is found by the name of the
            // ChangeOperation, so Insert maps to Insert; a name that DomainOperation lacks makes
            // Enum.Parse throw.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1] 
            { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must come before Submit because the base pipeline needs a service
            // context; the guard makes repeated calls harmless.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // No changes means no initialization and no submit.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> listChangeSetEntry = new List<ChangeSetEntry>();
            // Entry ids are list positions, so three changes get ids 0, 1 and 2; each operation is
            // mapped by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
                listChangeSetEntry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(listChangeSetEntry));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Writes whatever AddCustomChanges applied to this context in one SaveChanges call,
            // without the TransactionScope that Submit opens.
            ObjectContext.SaveChanges();
        }

        #endregion [ Métodos Custom ]

        #region [ Triggers de EVENTOS ]

        /// <summary>
        /// Método gerado automaticamente para validar as operações de Create, Update e Delete
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Retornar false para cancelar a persistência no banco
            return true;
        }

        /// <summary>
        /// Método gerado automaticamente quando eventos de Create, Update e Delete foram Disparados
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método gerado automaticamente quando eventos de Create, Update e Delete foram persistidos
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método gerado automaticamente quando eventos de Create, Update e Delete foram disparados antes de persisitir
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método gerado automaticamente quando eventos de Create, Update e Delete foram persistidos
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion [ Triggers de EVENTOS ]

        #region [ Métodos Sobreescritos ]

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // Only entries whose runtime type is named exactly TcsPerfil and which carry no
            // association data are passed to the entity's own AdjustHierarchyForSaving.
            var agregateClass = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsPerfil && e.Entity.GetType().Name == "TcsPerfil" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var item in agregateClass)
                if (((TcsPerfil)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                    adjusted = true;
            // When any entity reports an adjustment, a new ChangeSet is built over the entry
            // collection so the base pipeline works from the adjusted entries.
            if (adjusted) changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted set replaces the argument and is stored for GetChangeSet before any
                // hook runs.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Hook order: OnValidatingChanges can stop the submit by returning false,
                // OnSavingChanges runs before base.Submit, OnTransactingChanges runs inside
                // PersistChangeSet, OnTransactedChanges runs before the scope completes, and
                // OnSavedChanges runs after the scope is disposed.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // base.Submit authorizes, validates and executes the entries, then calls
                // PersistChangeSet, which opens transactionScope; if an earlier step fails, the
                // scope stays null or the change set carries errors.
                result = base.Submit(changeSet);

                // Post-save work runs only when persistence happened without errors; otherwise the
                // scope is disposed uncompleted in finally, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // Controle de chave temporária para trasação
                    object temporaryValue = null;
                    object tableValue = null;
                    string keyProperty = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Controle de chave temporária para trasação
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys, so tableValue
                            // holds the value the client sent.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tableValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Entity instances get their keys refreshed; updates and
                        // deletes keep their values.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Controle de chave temporária para trasação
                        if (_controlKeyMapping)
                        {
                            // The key is read again after RefreshKeys: for an insert sent with key
                            // -1 and stored as 57, the mapping gets TempValue -1 and RealValue 57.
                            // For other operations both values match, and a mapping is still added
                            // for every entry.
                            temporaryValue = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = temporaryValue,
                                TempValue = tableValue
                            });
                        }
                    }

                    // Representations are saved while the scope is still open and before Complete;
                    // an exception here skips Complete.
                    SaveAllRepresentations();
                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope; the commit takes place when the scope is
                    // disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The DomainException carries the caught message, but its inner exception is the
                // caught exception's InnerException rather than the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    // Disposing a scope that was not completed rolls it back; resetting the field
                    // to null keeps the check in the next Submit accurate.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs whenever no exception was thrown, even when the change set has errors; an
            // exception or a false from OnValidatingChanges skips it.
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Opened before base persistence so its SaveChanges joins the ambient transaction; the
            // scope is left open for Submit to complete or roll back.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        #endregion [ Métodos Sobreescritos ]

        #region [ Métodos CRUD de Representation ]

        #region [ TcsFiltroExpressaoView ]

        [Ignore]
        private void SaveAllRepresentations()
        {
            List<EntityChange> entityChanges = new List<EntityChange>();
            // Collects FilterExpressions changes for every TcsFiltroExpressaoView entry in the
            // current change set; with none, no TcsFiltro service is created.
            SaveBufferRepresentationsOfTcsFiltroExpressaoView(entityChanges);
            if (entityChanges.Count == 0) return;
            Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService serviceTcsFiltro = new Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService(Headers);
            // All collected changes go through one SubmitData call on a new TcsFiltro service that
            // shares this service context and these headers, so they are submitted as one change
            // set.
            serviceTcsFiltro.SubmitData(this.ServiceContext, (List<EntityChange>)entityChanges.Where(e => e.Mark == "serviceContext0").ToList());
            // Keys are refreshed on every collected change after the submit, so inserted filter
            // expressions can use their stored keys.
            foreach (var item in entityChanges)
                item.RefreshKeys();
        }

        [Ignore]
        private void SaveBufferRepresentationsOfTcsFiltroExpressaoView(List<EntityChange> entityChanges)
        {
            // The exact type-name check leaves out subclasses of TcsFiltroExpressaoView.
            foreach (ChangeSetEntry changeSetEntry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is TcsFiltroExpressaoView && e.Entity.GetType().Name == "TcsFiltroExpressaoView"))
            {
                TcsFiltroExpressaoView rep = (TcsFiltroExpressaoView)changeSetEntry.Entity;
                // Only updates supply the original; other operations pass null.
                entityChanges.AddRange(GetRepresentations(
                    rep,
                    this.ChangeSet.GetChangeOperation(rep) == ChangeOperation.Update ? ChangeSet.GetOriginal<TcsFiltroExpressaoView>(rep) : null,
                    this.ChangeSet.GetChangeOperation(rep)));
            }
        }

        [Ignore]
        private List<EntityChange> GetRepresentations(TcsFiltroExpressaoView entity, TcsFiltroExpressaoView original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();
            // Each case copies the same seven properties into a new FilterExpressions; operations
            // outside these four cases yield an empty list.
            switch (operation)
            {
                case ChangeOperation.None:
                    Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions none = new Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions()
                    {
                        Condition = entity.Condition,
                        Field = entity.Field,
                        Id = entity.Id,
                        IdFilter = entity.IdFilter,
                        Operator = entity.Operator,
                        ParentId = entity.ParentId,
                        Value = entity.Value,
                    };
                    // An unchanged view is sent as an update whose current and original are the
                    // same object.
                    entityChanges.Add(new EntityChange()
                    {
                        Entity = none,
                        Original = none,
                        Operation = ChangeOperation.Update,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
                case ChangeOperation.Delete:
                    Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions delete = new Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions()
                    {
                        Condition = entity.Condition,
                        Field = entity.Field,
                        Id = entity.Id,
                        IdFilter = entity.IdFilter,
                        Operator = entity.Operator,
                        ParentId = entity.ParentId,
                        Value = entity.Value,
                    };
                    // Deletes need only the keyed copy, so no original is sent.
                    entityChanges.Add(new EntityChange()
                    {
                        Entity = delete,
                        Original = null,
                        Operation = ChangeOperation.Delete,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
                case ChangeOperation.Insert:
                    Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions insert = new Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions()
                    {
                        Condition = entity.Condition,
                        Field = entity.Field,
                        Id = entity.Id,
                        IdFilter = entity.IdFilter,
                        Operator = entity.Operator,
                        ParentId = entity.ParentId,
                        Value = entity.Value,
                    };
                    // Only inserts keep the view itself as Representation, alongside the key
                    // pairings added below.
                    entityChanges.Add(new EntityChange()
                    {
                        Entity = insert,
                        Original = null,
                        Operation = ChangeOperation.Insert,
                        Representation = entity,
                        Mark = "serviceContext0"
                    });
                    // The list holds just this insert, so each ForEach adds one pairing, Id to Id
                    // and IdFilter to IdFilter, for RefreshKeys to work from.
                    entityChanges.ForEach(e => e.KeysForRefresh.Add("Id", "Id"));
                    entityChanges.ForEach(e => e.KeysForRefresh.Add("IdFilter", "IdFilter"));
                    break;
                case ChangeOperation.Update:
                    Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions update = new Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions()
                    {
                        Condition = entity.Condition,
                        Field = entity.Field,
                        Id = entity.Id,
                        IdFilter = entity.IdFilter,
                        Operator = entity.Operator,
                        ParentId = entity.ParentId,
                        Value = entity.Value,
                    };
                    // A missing original yields a null Original rather than a copy of the current
                    // values.
                    Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions updateOld = original == null ? null : new Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions()
                    {
                        Condition = original.Condition,
                        Field = original.Field,
                        Id = original.Id,
                        IdFilter = original.IdFilter,
                        Operator = original.Operator,
                        ParentId = original.ParentId,
                        Value = original.Value,
                    };
                    entityChanges.Add(new EntityChange()
                    {
                        Entity = update,
                        Original = updateOld,
                        Operation = ChangeOperation.Update,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
            }

            return entityChanges;
        }
        #endregion [ TcsFiltroExpressaoView ]

        #endregion [ Métodos CRUD de Representation ]

        #region [ Métodos Query para LookUp ]

        #region [ LookUpTcsUsuario ]
        /// <summary>
        /// The Json and plain variants differ only in HasSideEffects: false lets RIA Services
        /// clients call by GET, and true makes them use POST. Both variants return every
        /// TCS_USUARIO row.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuario()
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTcsUsuario(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targeting TCS_USUARIO is created; EntityName
            // is overwritten either way.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_USUARIO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsUsuario";
            // A property filter is added only when both propertyName and a serialized value are
            // given.
            object searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!searchValue.IsNullOrEmpty())
            {
                // A clause is appended to an existing search through an && condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, so NomeUsuario with value A% becomes
                // a Like clause; any other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchValue != null && searchValue is string && ((string)searchValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }
            string strLinqExpression = string.Empty;
            var listObjectParameter = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Field names are mapped to the filter keys of the lookup type before the search
                // is turned into a predicate string and its ObjectParameter list.
                var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTcsUsuario), true);
                replacedEntitySearchs.GetEntityQueryExpression(ref strLinqExpression, listObjectParameter);
            }
            // With no expressions the predicate becomes "true", so every row matches.
            if (strLinqExpression.IsNullOrEmpty())
                strLinqExpression = "true";

            var queryLookUpTcsUsuario = this.ObjectContext.TCS_USUARIO.Where(strLinqExpression, listObjectParameter.ToArray());
            IQueryable<LookUpTcsUsuario> queryResult;

            // Builds by reflection the projection entity => new LookUpTcsUsuario { NomeUsuario =
            // entity.NOME_USUARIO, UidUsuario = entity.UID_USUARIO }; because it is an expression
            // tree, it becomes part of the query instead of running in memory.
            var parameterExpr_o = Expression.Parameter(typeof(TCS_USUARIO), "entity");
            var memberInitExpr_o = Expression.MemberInit(
                Expression.New(typeof(LookUpTcsUsuario).GetConstructor(new Type[] { }), new Expression[0]),
                new MemberBinding[]{
                    Expression.Bind(typeof(LookUpTcsUsuario).GetMethod("set_NomeUsuario", new Type[] { typeof(string) }), Expression.Property(parameterExpr_o, (MethodInfo)typeof(TCS_USUARIO).GetMethod("get_NOME_USUARIO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
                    Expression.Bind(typeof(LookUpTcsUsuario).GetMethod("set_UidUsuario", new Type[] { typeof(Guid) }), Expression.Property(parameterExpr_o, (MethodInfo)typeof(TCS_USUARIO).GetMethod("get_UID_USUARIO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null)))
                }
            );
            queryResult = queryLookUpTcsUsuario.Select<TCS_USUARIO, LookUpTcsUsuario>(Expression.Lambda<Func<TCS_USUARIO, LookUpTcsUsuario>>(memberInitExpr_o, new ParameterExpression[] { parameterExpr_o }));

            // The query is deferred and runs only when RIA Services or the caller enumerates it.
            return queryResult;
        }

        #endregion LookUpTcsUsuario

        #region [ LookUpTcsPerfilRegraModulo ]

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraModulo> GetAllJsonLookUpTcsPerfilRegraModulo()
        {
            return GetLookUpTcsPerfilRegraModulo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraModulo> GetAllLookUpTcsPerfilRegraModulo()
        {
            return GetLookUpTcsPerfilRegraModulo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraModulo> GetLookUpTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTcsPerfilRegraModulo(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraModulo> GetJsonLookUpTcsPerfilRegraModulo(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTcsPerfilRegraModulo(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraModulo> GetLookUpTcsPerfilRegraModulo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Search preparation follows the same steps as GetLookUpTcsUsuario.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsPerfilRegraModulo";
            object searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchValue != null && searchValue is string && ((string)searchValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }
            string strLinqExpression = string.Empty;
            var listObjectParameter = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTcsPerfilRegraModulo), true);
                replacedEntitySearchs.GetEntityQueryExpression(ref strLinqExpression, listObjectParameter);
            }
            if (strLinqExpression.IsNullOrEmpty())
                strLinqExpression = "true";

            IQueryable<LookUpTcsPerfilRegraModulo> queryResult = null;
            // The result comes only from the static TcsPerfilRegraModulo hook, which receives the
            // property name and the completed entity search; if the hook leaves queryResult unset,
            // the method returns null.
            TcsPerfilRegraModulo.OnLookUpingLookUpTcsPerfilRegraModulo(ref queryResult, propertyName, entitySearch);

            return queryResult;
        }

        #endregion LookUpTcsPerfilRegraModulo

        #region [ LookUpTcsPerfilRegraColuna ]

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraColuna> GetAllJsonLookUpTcsPerfilRegraColuna()
        {
            // Returns the unfiltered lookup through the three-argument overload, callable by GET.
            return GetLookUpTcsPerfilRegraColuna(string.Empty, string.Empty, string.Empty);
        }

        #endregion LookUpTcsPerfilRegraColuna

        #endregion [ Métodos Query para LookUp ]
    }
}
