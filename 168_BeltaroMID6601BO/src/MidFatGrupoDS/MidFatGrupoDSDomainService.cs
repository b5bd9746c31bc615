using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Data.Entity;
using System.Collections;
using System.Transactions;
using BelneVo.Library;
using Beltaro.Business.Tools;
using System.Xml.Linq;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Classe DomainService.
    /// A propriedade IsSecure indica se as instruções de validação de segurança personalizada já foram executadas.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidFatGrupoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidFatGrupoDSDomainServiceCustomAuthorization]
    public partial class MidFatGrupoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Atributos.
        /// <summary>
        /// Recebe o valor de DataContext
        /// </summary>
        private MID6601 dataContext;

        /// <summary>
        /// Recebe o valor de ConnectionString
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Indica se o dataservice esta inicializado
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Indica se as claves devem ser mapeadas
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// contem os mapeamentos de chave
        /// </summary>
        /// <value>The _key mappings.</value>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Indica se o acesso e seguro
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Recebe o valor de CurrentChangeSet
        /// </summary>
        /// <value>The current change set.</value>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Recebe o valor de transactionScope
        /// </summary>
        /// <value>The transaction scope.</value>
        private TransactionScope transactionScope;

        /// <summary>
        /// Recebe o valor de Headers
        /// </summary>
        /// <value>The headers.</value>
        public Dictionary<string, string> Headers
        {
            get;
            set;
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Inicializa uma nova instância da <see cref="MidFatGrupoDSDomainService"/> classe. 
        /// </summary>
        public MidFatGrupoDSDomainService()
            : this("", (MID6601)null, (Dictionary<string, string>)null)
        {

        }

        /// <summary>Inicializa uma nova instância da <see cref="MidFatGrupoDSDomainService"/> classe.
        /// Construtor oficial.</summary>
        /// <param name="connectionString">The connection string.</param>
        public MidFatGrupoDSDomainService(string connectionString)
            : this(connectionString, (MID6601)null, (Dictionary<string, string>)null)
        {

        }

        /// <summary>Inicializa uma nova instância da <see cref="MidFatGrupoDSDomainService"/> classe.
        /// Construtor básico de segurança</summary>
        /// <param name="headers">The headers.</param>
        public MidFatGrupoDSDomainService(Dictionary<string, string> headers) :
            this("", (MID6601)null, headers)
        {

        }

        /// <summary>Inicializa uma nova instância da <see cref="MidFatGrupoDSDomainService"/> classe.
        /// Construtor básico de segurança</summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public MidFatGrupoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {

        }

        /// <summary>
        /// Inicializa uma nova instância da <see cref="MidFatGrupoDSDomainService"/> classe.
        /// Construtor básico.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public MidFatGrupoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Metodos

        #region Métodos Obrigatórios

        #region Inicialização dos DomainServices

        /// <summary>
        /// Salva as entidades e retorna o mapeamento das chaves
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // null.
            if (changeSetEntries.Count == 0)
                return null;

            // The same list instance is returned on every call and cleared at the start of the
            // next one. Callers that keep the result must copy it before saving again.
            _keyMappings.Clear();
            // The flag makes Submit record one temp-to-real key pair per change set entry, and
            // only while this call is running.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Inicializando variavel de segurança
        /// </summary>
        /// <param name="context">The context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so that the base initialization and the authorization context are set up
            // once per instance, even though SubmitData calls Initialize on every submit.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built from this service, so the authorization
                // attributes can reach its ObjectContext and headers.
                this.AuthorizationContext = new AuthorizationContext(new MidFatGrupoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Inicializa a objectContext
        /// </summary>
        /// <returns>MID6601</returns>
        protected override MID6601 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is and gets none of the settings
            // below. Only a context created here gets the timeout and the metadata refresh.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                //Aumenta o tempo de timeout dos comandos (o padrão era de 30 segundos).
                dataContext.CommandTimeout = int.MaxValue;
                ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }

            return (dataContext);
        }

        #endregion


        /// <summary>
        /// Recebe o valor de ChangeSet
        /// </summary>
        /// <returns>ChangeSet</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Recebe o valor de EDM
        /// </summary>
        /// <returns>MID6601</returns>
        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona Alterações customizadas
        /// </summary>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva dados
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name. The conversion works
            // only while both enums keep matching names; otherwise Enum.Parse throws
            // ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so that the authorization context exists for the
            // insert, update and delete methods.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva dados
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="entityChanges">The entity changes.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> newChangeSetEntries = new List<ChangeSetEntry>();
            // The list index becomes the entry id, so the ids are unique within this change set
            // and start at 0.
            for (int i = 0; i < entityChanges.Count; i++)
                newChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(newChangeSetEntries));
        }

        /// <summary>
        /// Salva Alterações customizadas
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked state after the save, so a second call
            // does not write the same changes again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Valida as alterações.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// On saving changes
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            #region MidFatGrupo
            // MidFatGrupo gets a per-entity hook first and then a hook over all its entries.
            // MidFatGrupoVinculo only gets the hook over all its entries.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupo))
                ((MidFatGrupo)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            MidFatGrupo.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupo).ToArray());
            #endregion

            #region MidFatGrupoVinculo
            MidFatGrupoVinculo.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoVinculo).ToArray());
            #endregion
        }

        /// <summary>
        /// On saved changes
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// On transacting changes
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            MidFatGrupo.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupo).ToArray());
            MidFatGrupoVinculo.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoVinculo).ToArray());
        }

        /// <summary>
        /// On transacted changes
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Método utilizado para introduzir no changeset, entradas dependentes que não foram enviadas pelas aplicações cliente.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool neededToBeAdjusted = false;
            #region MidFatGrupo
            // The name check keeps only entities whose exact runtime type is MidFatGrupo, not
            // subclasses. Entries that already carry associations or original associations are
            // taken as complete and are not adjusted.
            List<ChangeSetEntry> entriesMidFatGrupo = changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupo &&
                e.Entity.GetType().Name == "MidFatGrupo" &&
                e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entryMidFatGrupo in entriesMidFatGrupo)
            {
                if (((MidFatGrupo)entryMidFatGrupo.Entity).AdjustHierarchyForSaving(entryMidFatGrupo, changeSet))
                    neededToBeAdjusted = true;
            }
            #endregion
            // A new ChangeSet is built only when entries were added, so the framework re-reads the
            // entry list. Otherwise the original instance is returned unchanged.
            if (neededToBeAdjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        /// <summary>
        /// Submit sobre escrito para caso utilize-se de alguma logica customizada
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns></returns>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Reassigned so that the hooks, the base submit and GetChangeSet all see the same,
            // possibly rebuilt, change set.
            bool result = false;
            try
            {
                // Every later step depends on running against the change set that
                // AdjustHierarchyForSaving returns, not the one the caller passed in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // Returning false here skips the base submit, so no transaction scope is created
                // and nothing is persisted.
                if (!OnValidatingChanges(changeSet))
                    return false;
                // Runs before base.Submit, so entity hooks can still change values before the
                // domain operations and the persist run.
                OnSavingChanges(changeSet);
                // The transaction scope is created during this call, in PersistChangeSet. If the
                // change set fails before it reaches persistence, transactionScope is still null
                // and the key-mapping block below is skipped.
                result = base.Submit(changeSet);
                // The scope is completed only when every entry succeeded. Otherwise the finally
                // block disposes it without Complete, which rolls back everything written under
                // it.
                if (!changeSet.HasError && this.transactionScope != null)
                {
                    object newValue = null;
                    object oldValue = null;
                    string key = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key must be read before RefreshKeys runs so that the client's
                        // temporary key is captured. Only the first key property is used, so an
                        // entity with a composite key maps a single column.
                        if (_controlKeyMapping)
                        {
                            key = entry.Entity.GetType().GetKeyProperties().First();
                            oldValue = entry.Entity.GetPropertyValue(key);
                        }
                        // Keys are refreshed only for Beltaro.Data.Entity inserts. Updates and
                        // deletes already carry real keys, so for them TempValue and RealValue
                        // come out equal.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        // For example, an inserted MidFatGrupo sent with key -1 that is stored as
                        // 57 gives TempValue = -1 and RealValue = 57.
                        if (_controlKeyMapping)
                        {
                            newValue = entry.Entity.GetPropertyValue(key);
                            _keyMappings.Add(
                                new DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = newValue,
                                    TempValue = oldValue
                                });
                        }
                    }
                    // Called while the scope is still open and before Complete, so work done here
                    // commits or rolls back with the save.
                    OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing the scope and nulling it lets the same service instance start a fresh
                // scope on its next Submit.
                if (this.transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Runs only after the scope has been disposed, and is never reached when an exception
            // was thrown.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Persiste o changeset
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists, so then
            // this save commits only when the outer transaction does. ReadCommitted is set
            // explicitly because TransactionScope defaults to Serializable.
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });
            // Runs inside the new scope and before the entities are written, so any database work
            // in the hooks is part of the same transaction.
            OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }
        #endregion

        #region LookUpCadastroFaturamento
        /// <summary>
        /// Obtém todos os LookUpCadastroFaturamento da base de dados e retorna em formato de json
        /// </summary>
        /// <returns>LookUpCadastroFaturamento</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroFaturamento> GetAllJsonLookUpCadastroFaturamento()
        {
            return this.GetLookUpCadastroFaturamento(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna o lookUpCadastroFaturamento de acordo com a Filter informada
        /// </summary>
        /// <returns>LookUpCadastroFaturamento</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroFaturamento> GetAllLookUpCadastroFaturamento()
        {
            return this.GetLookUpCadastroFaturamento(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna o lookUpCadastroFaturamento de acordo com a quary informada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroFaturamento> GetLookUpCadastroFaturamentoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpCadastroFaturamento(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém todos as LookUpCadastroFaturamento de acordo com propertyName e serializedPropertyValue informado e retorna em formato de json 
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade</param>
        /// <returns>LookUpCadastroFaturamento</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroFaturamento> GetJsonLookUpCadastroFaturamento(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpCadastroFaturamento(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Obtém todos as LookUpCadastroFaturamento de acordo com propertyName e serializedPropertyValue informado
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>LookUpCadastroFaturamento</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroFaturamento> GetLookUpCadastroFaturamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a blank search over MID_CADASTRO is used. EntityName is
            // overwritten in both cases so that field replacement targets
            // LookUpCadastroFaturamento.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroFaturamento";
            // The single-property filter is applied only when both the property name and the value
            // are non-empty.
            object filterValue = propertyName.IsNullOrEmpty() ||
                serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!filterValue.IsNullOrEmpty())
            {
                // The "&&" condition is added only when earlier expressions exist, so the filter
                // never starts with a connective.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, for example "ABC%". Any
                // other value is matched with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", filterValue != null && filterValue is string && ((string)filterValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string entityWhereQuery = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // Lookup field names are replaced with their data-key columns before the Entity
                // SQL is built. The built text uses "it" as the row alias, which the economic
                // group filter below also relies on.
                List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpCadastroFaturamento), true);
                ObjectContextExtensions.GetEntityQueryExpression(searches, ref entityWhereQuery, entityParameters, "", "it");
            }

            //Filtro usado para exibir os grupos econômicos onde o usuário tem acesso.
            string filterEconomicGroup = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", (entitySearch != null ? entitySearch.EconomicGroups : ""));
            // "true" means no restriction. Any other result is ANDed with the search, for example
            // "(it.NOME == @p0) And <group filter>". The parentheses keep an OR inside the search
            // from escaping the restriction.
            if (filterEconomicGroup != "true")
                entityWhereQuery = (entityWhereQuery.IsNullOrEmpty() ? string.Empty : "(" + entityWhereQuery + ") And ") + filterEconomicGroup;

            // An empty predicate becomes "true" so that Where always receives valid Entity SQL and
            // returns every row.
            if (entityWhereQuery.IsNullOrEmpty())
                entityWhereQuery = "true";

            ObjectQuery<MID_CADASTRO> entityQuery = this.ObjectContext.MID_CADASTRO.Where(entityWhereQuery, entityParameters.ToArray());

            // CADASTRO is navigated inside the query, so the projection runs in the database and
            // stays composable for paging by the caller.
            return from entity in entityQuery
                   let entityAl1 = entity.CADASTRO
                   select new LookUpCadastroFaturamento
                   {
                       CnpjCpf = entityAl1.CNPJ_CPF,
                       IdCadastro = entity.ID_CADASTRO,
                       IdCadastroMatrizFk = entity.ID_CADASTRO_MATRIZ_FK,
                       IdGpeconFk = entity.ID_GPECON_FK,
                       NomeFantasiaApelido = entityAl1.NOME_FANTASIA_APELIDO
                   };
        }
        #endregion 
        
        #region LookUpCadastroEmissor
        /// <summary>
        /// Obtém todos os LookUpCadastroEmissor da base de dados e retorna em formato de json
        /// </summary>
        /// <returns>LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna o lookUpCadastroEmissor de acordo com a Filter informada
        /// </summary>
        /// <returns>LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna o lookUpCadastroEmissor de acordo com a quary informada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém todos as LookUpCadastroEmissor de acordo com propertyName e serializedPropertyValue informado e retorna em formato de json 
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade</param>
        /// <returns>LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Obtém todos as LookUpCadastroEmissor de acordo com propertyName e serializedPropertyValue informado
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>LookUpCadastroEmissor</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same construction as the billing lookup. Only the EntityName and the projected
            // fields differ.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroEmissor";
            object filterValue = propertyName.IsNullOrEmpty() ||
                serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // The same rule applies here: a string containing "%" uses Like, and any other
                // value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", filterValue != null && filterValue is string && ((string)filterValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string entityWhereQuery = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpCadastroEmissor), true);
                ObjectContextExtensions.GetEntityQueryExpression(searches, ref entityWhereQuery, entityParameters, "", "it");
            }

            //Filtro usado para exibir os grupos econômicos onde o usuário tem acesso.
            string filterEconomicGroup = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", (entitySearch != null ? entitySearch.EconomicGroups : ""));
            // The economic group restriction is applied exactly as in the billing lookup, so both
            // lookups show the same groups.
            if (filterEconomicGroup != "true")
                entityWhereQuery = (entityWhereQuery.IsNullOrEmpty() ? string.Empty : "(" + entityWhereQuery + ") And ") + filterEconomicGroup;

            if (entityWhereQuery.IsNullOrEmpty())
                entityWhereQuery = "true";

            ObjectQuery<MID_CADASTRO> entityQuery = this.ObjectContext.MID_CADASTRO.Where(entityWhereQuery, entityParameters.ToArray());

            // Unlike the billing lookup, this projection has no IdCadastroMatrizFk.
            return from entity in entityQuery
                   let entityAl1 = entity.CADASTRO
                   select new LookUpCadastroEmissor
                   {
                       CnpjCpf = entityAl1.CNPJ_CPF,
                       IdCadastro = entity.ID_CADASTRO,
                       IdGpeconFk = entity.ID_GPECON_FK,
                       NomeFantasiaApelido = entityAl1.NOME_FANTASIA_APELIDO
                   };
        }
        #endregion 

        #region Métodos Customizados

        /// <summary>
        /// Recupera as informações das entidades relacionadas ao DomainService e as retorna em formato json.
        /// </summary>
        /// <param name="entityName">Nome completo da entidade relacionada (NameSpace + ClassName).</param>
        /// <returns>Uma lista de strings json que representa um conjunto de basicas de uma classe com suas propriedades importantes.</returns>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Recupera as informações das entidades relacionadas ao DomainService e as retorna em formato json.
        /// O json gerado representa um conjunto de informações que facilitam a geração de metodos posteriormente.
        /// </summary>
        /// <param name="entityName">Nome completo da entidade relacionada (NameSpace + ClassName).</param>
        /// <returns>Uma lista de strings json que representa um conjunto de basicas de uma classe com suas propriedades importantes.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Both blocks test for the MidFatGrupo name. Asking for MidFatGrupo returns the parent
            // and the MidFatGrupoVinculo child, and any other name returns an empty list.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // The result is serialized even when the list is empty.
            if (entityName.InList("Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo"))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidFatGrupo",
                    NameSpace = "Beltaro.MID6601.BO.MidFatGrupoDS",
                    ParentClassName = null,
                    DisplayName = "MidFatGrupo",
                    ClearMethodName = "ClearMidFatGrupo",
                    QueryMethodName = "GetPagedMidFatGrupo",
                    CountingMethodName = "GetMidFatGrupoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo"), false)
                });
            if (entityName.InList("Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo"))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidFatGrupoVinculo",
                    NameSpace = "Beltaro.MID6601.BO.MidFatGrupoDS",
                    ParentClassName = "MidFatGrupo",
                    DisplayName = "MidFatGrupoVinculo",
                    ClearMethodName = "ClearMidFatGrupoVinculo",
                    QueryMethodName = "GetPagedMidFatGrupoVinculo",
                    CountingMethodName = "GetMidFatGrupoVinculoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupoVinculo"), false)
                });

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region MidFatGrupo
        #region Entity
        /// <summary>
        /// Clears the json MID Fat grupo.
        /// </summary>
        /// <returns>MidFatGrupo</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidFatGrupo> ClearJsonMidFatGrupo()
        {
            return this.ClearMidFatGrupo();
        }

        /// <summary>
        /// Cleans the MID Fat grupo.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidFatGrupo> ClearMidFatGrupo()
        {
            // Returns a blank template: one MidFatGrupo whose child list holds one blank
            // MidFatGrupoVinculo.
            List<MidFatGrupo> retorno = new List<MidFatGrupo>();
            retorno.Add(new MidFatGrupo());
            retorno[0].MidFatGrupoVinculoList = new List<MidFatGrupoVinculo>();
            ((List<MidFatGrupoVinculo>)retorno[0].MidFatGrupoVinculoList).Add(new MidFatGrupoVinculo());
            return retorno;
        }
        #endregion
        #endregion

        #region MidFatGrupoVinculo
        #region Entity
        /// <summary>
        /// Clears the json MID Fat grupo vinculo.
        /// </summary>
        /// <returns>MidFatGrupoVinculo</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidFatGrupoVinculo> ClearJsonMidFatGrupoVinculo()
        {
            return this.ClearMidFatGrupoVinculo();
        }

        /// <summary>
        /// Cleans the MID Fat grupo vinculo.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidFatGrupoVinculo> ClearMidFatGrupoVinculo()
        {
            // Returns a list holding a single blank child.
            return new List<MidFatGrupoVinculo>() { new MidFatGrupoVinculo() };
        }
        #endregion
        #endregion

        #region MidFatGrupo

        #region Entity
        /// <summary>
        /// Gets the json MID Fat grupo.
        /// </summary>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        public IQueryable<MidFatGrupo> GetJsonMidFatGrupo()
        {
            return this.GetMidFatGrupo();
        }
        #endregion

        #endregion

        #region MidFatGrupoVinculo

        #region Entity
        /// <summary>
        /// Gets the json MID Fat grupo vinculo.
        /// </summary>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        public IQueryable<MidFatGrupoVinculo> GetJsonMidFatGrupoVinculo()
        {
            return this.GetMidFatGrupoVinculo();
        }
        #endregion

        #region EntityNoAssociations
        /// <summary>
        /// Gets the json MID Fat grupo no associations.
        /// </summary>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        public IQueryable<MidFatGrupo> GetJsonMidFatGrupoNoAssociations()
        {
            return this.GetMidFatGrupoNoAssociations();
        }
        #endregion

        #region EntityNoAssociations
        /// <summary>
        /// Gets the json MID Fat grupo vinculo no associations.
        /// </summary>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        public IQueryable<MidFatGrupoVinculo> GetJsonMidFatGrupoVinculoNoAssociations()
        {
            return this.GetMidFatGrupoVinculoNoAssociations();
        }
        #endregion

        #endregion

        #region Simple Query Search
        /// <summary>
        /// Permite adicionar uma entidade que guarda a pesquisa para um determinado listview.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa</param>
        /// <param name="searchDefinition">Rrepresenta a variavel que contém o valor da pesquisa</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored in the web cache under the Guid text, so later ById
            // queries can run it without the client sending it again.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Permite remover uma entidade que guarda a pesquisa para um determinado listview.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region SearhById
        #region Entity
        /// <summary>
        /// Gets the MID Fat grupo by entity search id.
        /// <name>GetMidFatGrupoByEntitySearchId</name>
        /// <date>24/04/2015</date>
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupoByEntitySearchId(System.Guid entitySearchId)
        {
            // If the key is absent or its value is not a string, null is passed on as the search
            // definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidFatGrupoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Gets the MID Fat grupo vinculo by entity search id.
        /// <name>GetMidFatGrupoVinculoByEntitySearchId</name>
        /// <date>24/04/2015</date>
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidFatGrupoVinculoByEntitySearch(searchDefinition);
        }
        #endregion

        #region EntityNoAssociations

        /// <summary>
        /// Gets MidFatGrupo By Entity Search Id.
        /// <name>GetMidFatGrupoByEntitySearchIdNoAssociations</name>
        /// <date>24/04/2015</date>
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidFatGrupoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Gets the MID Fat grupo vinculo by entity search id no associations.
        /// <name>GetMidFatGrupoVinculoByEntitySearchIdNoAssociations</name>
        /// <date>24/04/2015</date>
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidFatGrupoVinculoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion

        #endregion

        #region SearchByExample
        #region Entity
        /// <summary>
        /// Gets the MID Fat grupo by example.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IEnumerable{MidFatGrupo}</returns>
        [Ignore]
        public IEnumerable<MidFatGrupo> GetMidFatGrupoByExample(MidFatGrupo entity)
        {
            // The example entity is turned into a serialized search, so by-example queries follow
            // the same path, including the same authorization, as client searches.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidFatGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the MID Fat grupo vinculo by example.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IEnumerable{MidFatGrupoVinculo}</returns>
        [Ignore]
        public IEnumerable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByExample(MidFatGrupoVinculo entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidFatGrupoVinculoByEntitySearch(serializedEntitySearch);
        }
        #endregion

        #region EntityNoAssociations

        /// <summary>
        /// Gets the MID Fat grupo by example no associations.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IEnumerable{MidFatGrupo}</returns>
        [Ignore]
        public IEnumerable<MidFatGrupo> GetMidFatGrupoByExampleNoAssociations(MidFatGrupo entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidFatGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the MID Fat grupo vinculo by example no associations.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IEnumerable{MidFatGrupoVinculo}</returns>
        [Ignore]
        public IEnumerable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByExampleNoAssociations(MidFatGrupoVinculo entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidFatGrupoVinculoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #endregion

        #region SearchByQuery
        #region Entity
        /// <summary>
        /// Gets the json query MID Fat grupo.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        public IQueryable<MidFatGrupo> GetJsonMidFatGrupoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidFatGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the json query MID Fat grupo vinculo.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        public IQueryable<MidFatGrupoVinculo> GetJsonMidFatGrupoVinculoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidFatGrupoVinculoByEntitySearch(serializedEntitySearch);
        }
        #endregion

        #region EntityNoAssociations
        /// <summary>
        /// Gets the json MID Fat grupo by entity search no associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        public IQueryable<MidFatGrupo> GetJsonMidFatGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidFatGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region EntityNoAssociations
        /// <summary>
        /// Gets the json MID Fat grupo vinculo by entity search no associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        public IQueryable<MidFatGrupoVinculo> GetJsonMidFatGrupoVinculoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidFatGrupoVinculoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #endregion

        #region Paging
        #region Entity
        /// <summary>
        /// Gets the json paged MID Fat grupo.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns>IQueryable{MidFatGrupo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        public IQueryable<MidFatGrupo> GetJsonPagedMidFatGrupo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidFatGrupo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets the json paged MID Fat grupo vinculo.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns>IQueryable{MidFatGrupoVinculo}</returns>
        [Query(HasSideEffects = false)]
        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        public IQueryable<MidFatGrupoVinculo> GetJsonPagedMidFatGrupoVinculo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidFatGrupoVinculo(serializedEntitySearch, skip, take);
        }
        #endregion
        #endregion
        #endregion

        #region Métodos Obrigatórios
        #region Update
        #region MidFatGrupo

        #region Update Entity
        /// <summary>
        /// Updates the MID Fat grupo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoUpdateCustomAuthorizationAuto]
        [MidFatGrupoUpdateCustomAuthorization]
        [Update]
        public void UpdateMidFatGrupo(MidFatGrupo entity)
        {
            #region Validação de Segurança
            // Once IsSecure is set, every later insert, update or delete on this instance skips
            // the check.
            if (!IsSecure)
            {
                // When the current operation is this exact method, the attributes on it have
                // already authorized the call. The explicit check runs only when the method is
                // reached any other way, for example from a submit of a different operation.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidFatGrupo")
                {
                    var result = new MidFatGrupoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            // No original entity is passed, so ApplyChanges works only from the entity's current
            // values.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #endregion

        #region MidFatGrupoVinculo

        #region Update Entity
        /// <summary>
        /// Updates the MID Fat grupo vinculo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoVinculoUpdateCustomAuthorizationAuto]
        [MidFatGrupoVinculoUpdateCustomAuthorization]
        [Update]
        public void UpdateMidFatGrupoVinculo(MidFatGrupoVinculo entity)
        {
            #region Validação de Segurança
            // The same rule applies: the check runs only when this method is not the named current
            // operation.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidFatGrupoVinculo")
                {
                    var result = new MidFatGrupoVinculoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            //adiciona uma regra de negocio para evitar o salvamento de entidades compostas direcionadas por FK onde as entidades pais estão vindos null ou alguma outra referencia a elas
            if (entity.MidFatGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupo) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidFatGrupo);
        }
        #endregion

        #endregion

        #region MidFatGrupo

        #region Insert Entity
        /// <summary>
        /// Inserts the MID Fat grupo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoInsertCustomAuthorizationAuto]
        [MidFatGrupoInsertCustomAuthorization]
        [Insert]
        public void InsertMidFatGrupo(MidFatGrupo entity)
        {
            #region Validação de Segurança
            // The authorization rule is the same as for updates, using the insert attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidFatGrupo")
                {
                    var result = new MidFatGrupoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #endregion

        #region MidFatGrupoVinculo

        #region Insert Entity
        /// <summary>
        /// Inserts the MID Fat grupo vinculo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoVinculoInsertCustomAuthorizationAuto]
        [MidFatGrupoVinculoInsertCustomAuthorization]
        [Insert]
        public void InsertMidFatGrupoVinculo(MidFatGrupoVinculo entity)
        {
            #region Validação de Segurança
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidFatGrupoVinculo")
                {
                    var result = new MidFatGrupoVinculoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            //adiciona uma regra de negocio para evitar o salvamento de entidades compostas direcionadas por FK onde as entidades pais estão vindos null ou alguma outra referencia a elas
            if (entity.MidFatGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupo) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidFatGrupo);
        }
        #endregion

        #endregion
        #endregion

        #region Delete
        #region MidFatGrupo

        #region Delete Entity
        /// <summary>
        /// Deletes the MID Fat grupo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoDeleteCustomAuthorizationAuto]
        [MidFatGrupoDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidFatGrupo(MidFatGrupo entity)
        {
            #region Validação de Segurança
            // The authorization rule is the same as for updates, using the delete attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidFatGrupo")
                {
                    var result = new MidFatGrupoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #endregion

        #region MidFatGrupoVinculo

        #region Delete Entity
        /// <summary>
        /// Deletes the MID Fat grupo vinculo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [MidFatGrupoVinculoDeleteCustomAuthorizationAuto]
        [MidFatGrupoVinculoDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidFatGrupoVinculo(MidFatGrupoVinculo entity)
        {
            #region Validação de Segurança
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidFatGrupoVinculo")
                {
                    var result = new MidFatGrupoVinculoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            #endregion
            //adiciona uma regra de negocio para evitar o salvamento de entidades compostas direcionadas por FK onde as entidades pais estão vindos null ou alguma outra referencia a elas
            if (entity.MidFatGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupo) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidFatGrupo);
        }
        #endregion

        #endregion
        #endregion
        #endregion

        #endregion
        #endregion
    }
}
