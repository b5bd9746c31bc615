using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;

using System.ServiceModel.DomainServices.EntityFramework;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Business.Tools;
using System.Transactions;
using SolsaDex.EDM;

namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// This domain service is exposed to clients. Its query methods mostly come in pairs: a Json
    /// variant marked as having no side effects, and a main variant that carries the authorization
    /// and filtering logic.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewAssistenteCriacaoLojaEtlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [AssistenteCriacaoLojaEtlDomainServiceCustomAuthorization]
    public class AssistenteCriacaoLojaEtlDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Once an authorization check succeeds, this is set to true and every later check on the
        /// instance is skipped.
        /// </summary>
        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }
        private bool _controlKeyMapping;
        private ETL dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        /// <summary>
        /// Construtor do DomainService.
        /// </summary>
        public AssistenteCriacaoLojaEtlDomainService()
            : this(String.Empty, null, null)
        {
        }

        public AssistenteCriacaoLojaEtlDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public AssistenteCriacaoLojaEtlDomainService(Dictionary<string, string> headers)
            : this(String.Empty, null, headers)
        {
        }

        public AssistenteCriacaoLojaEtlDomainService(ETL dataContext, Dictionary<string, string> headers)
            : this(String.Empty, dataContext, headers)
        {
        }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// All the other constructors delegate here. A null context means one is created on first
        /// use from the connection string.
        /// </summary>
        public AssistenteCriacaoLojaEtlDomainService(string connectionString, ETL dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
			Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // null.
            if (changeSetEntries.Count == 0)
                return null;

            // The mapping list is a field that is reused across calls. Clearing it first keeps
            // mappings from a previous save out of this result. The returned list is the field
            // itself, so a later call will clear what an earlier caller received.
            _keyMappings.Clear();

            // The flag makes Submit record a temporary-to-real key mapping for each entry. It is
            // reset right after the submit returns, so ordinary submits do not collect mappings.
            // If Submit throws, the reset line is skipped and the flag stays set on this instance.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Método de inicialização do DomainService.
        /// </summary>
        /// <param name="context">Contexto a ser inicializado.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize may be called more than once on the same instance, because SubmitData
            // calls it before every submit. The guard ensures the base setup and the custom
            // authorization context happen only once.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The authorization context is replaced after base initialization, so the custom
                // service provider wraps this instance for every later authorization check.
                base.AuthorizationContext = new AuthorizationContext(new AssistenteCriacaoLojaEtlServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Obtém o objeto de acesso a dados.
        /// </summary>
        /// <returns>Retorna um objeto de acesso a dados que implementa o padrão UnitOfWork.</returns>
        protected override ETL CreateObjectContext()
        {
            // When a context was supplied to the constructor it is reused as is. Otherwise one is
            // created lazily on first access, with an unlimited command timeout and refreshed
            // metadata, and then kept for the life of the service instance.
            if (dataContext == null)
            {
                // Int32.MaxValue as the command timeout means database commands are not cut off by
                // a client-side timeout.
                this.dataContext = new ExtendedETL(this.connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Retorna o objeto ChangeSet utilizado em uma operação de alteração.
        /// </summary>
        /// <returns>Retorna o ChangeSet utilizado em uma operação de alteração.</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna o Entity Data Model (EDM) utilizado pelo DataService para acesso a dados.
        /// </summary>
        /// <returns>Retorna o Entity Data Model (EDM) utilizado pelo DataService para acesso a dados.</returns>
        [Ignore()]
        public ETL GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona os dados do objeto modificado ao processo de alteração de dados.
        /// </summary>
        /// <param name="changedEntity">Entidade que representa o objeto modificado.</param>
        /// <param name="originalEntity">Entidade que representa os dados originais do objeto modificado.</param>
        /// <param name="operation">Operacao a ser performada no objeto modificado.</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Aplica alteracoes em um objeto no contexto do DataService.
        /// </summary>
        /// <param name="changedEntity">Entidade que representa o objeto que sera modificado.</param>
        /// <param name="originalEntity">Entidade que representa os dados originais do objeto que sera modificado.</param>
        /// <param name="operation">Operacao a ser performada no objeto modificado.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation name must also exist in
            // DomainOperation. Otherwise Enum.Parse throws an ArgumentException. The single entry
            // uses id 0.
            ChangeSetEntry[] args = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            Initialize(context);
            Submit(new ChangeSet(args));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context setup or submit happens for
            // an empty change.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry id is its index in the list, so ids are unique and zero-based within
                // this change set. For example, three changes get ids 0, 1 and 2. The operation is
                // mapped by name, in the same way as the single-entity overload.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            // Initialize runs before Submit so the authorization context exists when the domain
            // operations perform their checks.
            Initialize(context);
            Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Aplica alteracoes adicionais no contexto do DataService.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged once the save
            // succeeds. A second call therefore does not write the same changes again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Valida os dados contidos no objeto modificado.
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objeto que sera validado.</param>
        /// <returns>Retorna true.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Metodo chamado antes de efetivar alteracoes em objetos.
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objetos que sera efetivado.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only WizardPrincipal entries get this callback, and each receives the operation the
            // change set assigns to its entity. Other entity types pass through unchanged.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is WizardPrincipal))
            {
                ((WizardPrincipal)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Metodo chamado depois de efetivar alteracoes em objetos.
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objetos que sera efetivado.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Metodo chamado antes de efetivar alteracoes em objetos em uma transacao.
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objetos que sera efetivado.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Metodo chamado depois de efetivar alteracoes objetos em uma transacao.
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objetos que sera efetivado.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que verifica quais objetos da hierarquia não estão preenchidos em um ChangeSet
        /// </summary>
        /// <param name="changeSet">ChangeSet que contem os dados do objetos que sera efetivado.</param>
        /// <returns>Retorna o changeset com seus objetos da hierarquia, quando necessário.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // percorrer tabelas principais que estao sendo alteradas no ChangeSet em questao
            List<ChangeSetEntry> principalChanged = changeSet.ChangeSetEntries.Where(e => e.Entity is WizardPrincipal && e.Entity.GetType().Name == "WizardPrincipal" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in principalChanged)
            {
                // The entity may add entries to the change set. The flag records whether any call
                // reported an adjustment, so the change set is rebuilt only when needed.
                if (((WizardPrincipal)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    adjusted = true;
                }
            }
            // Caso tenha encontrado algum objeto da hierarquia, 
            // reconstrói o ChangeSet com toda a hierarquia preenchida
            if (adjusted)
            {
                // A new ChangeSet is built from the current entry collection so that entries added
                // by the adjustment are part of the set that gets submitted.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Processa as alteracoes requisitadas por um client em uma operacao.
        /// </summary>
        /// <param name="changeSet">Conjunto de alteracoes que serao realizadas.</param>
        /// <returns>Retorna true quando as alteracoes forem efetivadas com sucesso, caso contrario, false.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitted = false;

            try
            {
                // Faz ajuste na hierarquia para salvamento incompleto
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                submitted = base.Submit(changeSet);

                // The key mapping and the transaction completion below run only when the base
                // submit reported no entry errors and a transaction scope exists. PersistChangeSet
                // creates that scope, so a submit that never reached persistence skips this block
                // entirely.
                if (!changeSet.HasError && transactionScope.IsNull() == false)
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property of the entity's runtime type is read before
                            // RefreshKeys runs, so tempValue holds the client-side key as it
                            // arrived in the change set. Reading it after the refresh would give
                            // the same value as realValue.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        //CODIGO QUE EXECUTA O REFRESH DA CHAVE NO OBJETO
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }
                        //FIM

                        //POPULA MAPPING COM VALORES REAIS DOS OBJETOS INCLUIDOS
                        if (_controlKeyMapping)
                        {
                            // This reads the same key property again after the refresh, so each
                            // mapping pairs the temporary key with the stored key for one entry.
                            // The mappings are added in change-set order, one per entry, including
                            // entries that were not inserts.
                            realValue = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                        //FIM
                    }
                    OnTransactedChanges(changeSet);
                    // Complete is called only after every key has been refreshed and mapped. If
                    // any step before it throws, the finally block disposes the scope without
                    // completing it, and the transaction is not committed.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path, so the next Submit on this
                // instance starts without a leftover transaction. PersistChangeSet always creates
                // a new scope, so this reset is what keeps one scope from outliving a single
                // submit.
                if (transactionScope.IsNull() == false)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // This runs only after the transaction scope has been disposed, so anything it does
            // happens outside the transaction. It is also skipped when validation returns false or
            // when an exception propagates.
            OnSavedChanges(changeSet);

            return submitted;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened here rather than in Submit, so it covers only the persistence
            // step. Authorization and the domain operations that run inside base.Submit before
            // this point are not enlisted in it. Required joins an ambient transaction if one
            // already exists. ReadCommitted keeps reads inside the save from seeing uncommitted
            // data.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // This hook runs after the scope exists and before the base persist, so anything it
            // does is enlisted in the same transaction as the save.
            OnTransactingChanges(ChangeSet);

            bool submitted = base.PersistChangeSet();

            return submitted;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo LookUpLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <returns>Objetos do tipo LookUpLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLojasVarejo> GetAllJsonLookUpLojasVarejo()
        {
            return this.GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo LookUpLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <returns>Objetos do tipo LookUpLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetAllLookUpLojasVarejo()
        {
            return this.GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo LookUpLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo LookUpLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpLojasVarejo(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo LookUpLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que sera utilizada na pesquisa de dados.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser utilizado na pesquisa de dados.</param>
        /// <returns>Objetos do tipo LookUpLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLojasVarejo> GetJsonLookUpLojasVarejo(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpLojasVarejo(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo LookUpLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que sera utilizada na pesquisa de dados.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser utilizado na pesquisa de dados.</param>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo LookUpLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search is pointed at the LOJAS_VAREJO store
            // entity. In every case the entity name is then set to LookUpLojasVarejo, so the key
            // replacement further down resolves fields against the lookup type.
            EntitySearch baseEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LOJAS_VAREJO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            baseEntitySearch.EntityName = "LookUpLojasVarejo";

            // A value is deserialized only when both the property name and the serialized value
            // are present. If either one is missing, no property filter is added.
            object propertyValue = ((propertyName.IsNullOrEmpty()) || (serializedPropertyValue.IsNullOrEmpty())) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" condition goes in only when there are earlier expressions, so the first
                // term never starts with a dangling operator.
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, and anything else uses
                // equality. For example, "01%" becomes a Like filter and "01" becomes an ==
                // filter.
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (baseEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(baseEntitySearch);
                // Field names written against the lookup type are replaced with their data-key
                // equivalents before the Entity SQL condition is generated.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLojasVarejo), true);

                // This fills the condition text and adds to the parameter list. "it" is the Entity
                // SQL alias the ObjectQuery Where expects for the current row. The values travel
                // as parameters rather than as literal text in the condition.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters, "", "it", 0);
            }

            // An empty condition is replaced with "true", because the Entity SQL Where overload
            // needs a predicate. With "true", every row is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LOJAS_VAREJO> query = this.ObjectContext.LOJAS_VAREJO.Where(condition, parameters.ToArray());
            return query.Select(entity => new LookUpLojasVarejo { CodigoFilial = entity.CODIGO_FILIAL, Filial = entity.FILIAL });

        }

        /// <summary>
        /// Obtém uma string que contém os metadados de uma determinada condição.
        /// </summary>
        /// <param name="entityName">Nome da Entidade que será pesquisada.</param>
        /// <returns>Retorna uma string que contém os metadados de uma determinada condição.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Obtém uma string que contém os metadados de uma determinada condição.
        /// </summary>
        /// <param name="entityName">Nome da Entidade que será pesquisada.</param>
        /// <returns>Retorna uma string que contém os metadados de uma determinada condição.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> menuInfoList = new List<BeltaroEntityReferenceInfo>();

            // The entity name must match the full type name exactly. The root name yields the root
            // entry followed by its two child entries, and that order is the order they are
            // serialized in.
            if (entityName.InList(new[] { "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal" }))
            {
                menuInfoList.Add(new BeltaroEntityReferenceInfo()
                       {
                           ClassName = "WizardPrincipal",
                           NameSpace = "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl",
                           ParentClassName = null,
                           DisplayName = "WizardPrincipal",
                           ClearMethodName = "ClearWizardPrincipal",
                           QueryMethodName = "GetPagedWizardPrincipal",
                           CountingMethodName = "GetWizardPrincipalCounting",
                           Properties = Type.GetType("Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal").GetFunctionalPoints(false)
                       });
            }

            if (entityName.InList(new[] { "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal" }))
            {
                menuInfoList.Add(new BeltaroEntityReferenceInfo()
                       {
                           ClassName = "WizardLojasVarejo",
                           NameSpace = "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl",
                           ParentClassName = "WizardPrincipal",
                           DisplayName = "WizardLojasVarejo",
                           ClearMethodName = "ClearWizardLojasVarejo",
                           QueryMethodName = "GetPagedWizardLojasVarejo",
                           CountingMethodName = "GetWizardLojasVarejoCounting",
                           Properties = Type.GetType("Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardLojasVarejo").GetFunctionalPoints(false)
                       });
            }

            if (entityName.InList(new[] { "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal" }))
            {
                menuInfoList.Add(new BeltaroEntityReferenceInfo()
                       {
                           ClassName = "WizardLjLxEtlTipo",
                           NameSpace = "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl",
                           ParentClassName = "WizardPrincipal",
                           DisplayName = "WizardLjLxEtlTipo",
                           ClearMethodName = "ClearWizardLjLxEtlTipo",
                           QueryMethodName = "GetPagedWizardLjLxEtlTipo",
                           CountingMethodName = "GetWizardLjLxEtlTipoCounting",
                           Properties = Type.GetType("Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardLjLxEtlTipo").GetFunctionalPoints(false)
                       });
            }

            // The filial link type is registered on its own, with no parent, so it is returned
            // only when it is asked for by its own name.
            if (entityName.InList(new[] { "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardLjLxEtlTipoFilial" }))
            {
                menuInfoList.Add(new BeltaroEntityReferenceInfo()
                       {
                           ClassName = "WizardLjLxEtlTipoFilial",
                           NameSpace = "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl",
                           ParentClassName = null,
                           DisplayName = "WizardLjLxEtlTipoFilial",
                           ClearMethodName = "ClearWizardLjLxEtlTipoFilial",
                           QueryMethodName = "GetPagedWizardLjLxEtlTipoFilial",
                           CountingMethodName = "GetWizardLjLxEtlTipoFilialCounting",
                           Properties = Type.GetType("Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardLjLxEtlTipoFilial").GetFunctionalPoints(false)
                       });
            }

            // When no name matches, an empty list is serialized rather than null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(menuInfoList);
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<WizardPrincipal> ClearJsonWizardPrincipal()
        {
            return this.ClearWizardPrincipal();
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardPrincipal> ClearWizardPrincipal()
        {
            List<WizardPrincipal> wizardPrincipalList = new List<WizardPrincipal>();

            // Exactly one root is returned, and each child list holds one blank item, which gives
            // the screen a starting object for each grid.
            wizardPrincipalList.Add(new WizardPrincipal(false));

            wizardPrincipalList[0].WizardLojasVarejoList = new List<WizardLojasVarejo>();
            ((List<WizardLojasVarejo>)wizardPrincipalList[0].WizardLojasVarejoList).Add(new WizardLojasVarejo());

            wizardPrincipalList[0].WizardLjLxEtlTipoList = new List<WizardLjLxEtlTipo>();
            ((List<WizardLjLxEtlTipo>)wizardPrincipalList[0].WizardLjLxEtlTipoList).Add(new WizardLjLxEtlTipo());

            return wizardPrincipalList;
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<WizardLojasVarejo> ClearJsonWizardLojasVarejo()
        {
            return this.ClearWizardLojasVarejo();
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardLojasVarejo> ClearWizardLojasVarejo()
        {
            return new List<WizardLojasVarejo>() { new WizardLojasVarejo() };
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<WizardLjLxEtlTipo> ClearJsonWizardLjLxEtlTipo()
        {
            return this.ClearWizardLjLxEtlTipo();
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardLjLxEtlTipo> ClearWizardLjLxEtlTipo()
        {
            return new List<WizardLjLxEtlTipo>() { new WizardLjLxEtlTipo() };
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<WizardLjLxEtlTipoFilial> ClearJsonWizardLjLxEtlTipoFilial()
        {
            return this.ClearWizardLjLxEtlTipoFilial();
        }

        /// <summary>
        /// Retorna todoso objetos utilizados para inicializar os dados necessários para a tela.
        /// Esses dados são obtidos em pesquisas na mesma entidade em que foi chamado esse método ou em entidades referenciadas.
        /// </summary>
        /// <returns>Objetos condicionados ao tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardLjLxEtlTipoFilial> ClearWizardLjLxEtlTipoFilial()
        {
            return new List<WizardLjLxEtlTipoFilial>() { new WizardLjLxEtlTipoFilial() };
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardPrincipal no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardPrincipal no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetJsonWizardPrincipal()
        {
            return GetWizardPrincipal();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardPrincipal no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardPrincipal no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipal()
        {
            if (!IsSecure)
            {
                // The check runs only until the first success on this instance, because IsSecure
                // is set afterwards. It is skipped when the current operation is one of this pair,
                // because RIA Services already evaluates the method's authorization attributes for
                // a direct call. Wrapping the list in commas matches whole names only, so a name
                // such as "GetWizardPrincipalX" does not match.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardPrincipal" + "," + "GetJsonWizardPrincipal" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed aborts the query with the authorizer's
                    // message.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // After one successful check, later calls on the same instance skip
                    // authorization, including calls to methods of other entity types.
                    IsSecure = true;
                }
            }


            IEnumerable<WizardPrincipal> response = new List<WizardPrincipal>();



            return response;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLojasVarejo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLojasVarejo no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLojasVarejo> GetJsonWizardLojasVarejo()
        {
            return GetWizardLojasVarejo();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLojasVarejo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLojasVarejo no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejo()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLojasVarejo" + "," + "GetJsonWizardLojasVarejo" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            // Codigo is a fixed 1 on every row, so filters on Codigo can only match or exclude
            // every row at once.
            var query = from entity0 in ObjectContext.LOJAS_VAREJO
                        select new WizardLojasVarejo
                        {
                            Codigo = 1,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Filial = entity0.FILIAL
                        };

            return query;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipo no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipo()
        {
            return GetWizardLjLxEtlTipo();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipo no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipo()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipo" + "," + "GetJsonWizardLjLxEtlTipo" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            // Only rows with ORIGEM 2 that are not inactive are offered to the wizard. Every row
            // comes back with Aplica true and Codigo 1.
            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = ObjectContext.LJ_LX_ETL_TIPO.Where(entity0 => entity0.ORIGEM == 2 && !entity0.INATIVO);
            var query = from entity0 in LJ_LX_ETL_TIPO1
                        select new WizardLjLxEtlTipo
                        {
                            Aplica = true,
                            Codigo = 1,
                            DescEtlTipo = entity0.DESC_ETL_TIPO,
                            IdEtlTipo = entity0.ID_ETL_TIPO
                        };

            return query;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardPrincipal no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardPrincipal no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetJsonWizardPrincipalNoAssociations()
        {
            return GetWizardPrincipalNoAssociations();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardPrincipal no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardPrincipal no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalNoAssociations()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardPrincipalNoAssociations" + "," + "GetJsonWizardPrincipalNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            IEnumerable<WizardPrincipal> response = new List<WizardPrincipal>();



            return response;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLojasVarejo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLojasVarejo no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        [WizardLojasVarejoQueryCustomAuthorization()]
        public IQueryable<WizardLojasVarejo> GetJsonWizardLojasVarejoNoAssociations()
        {
            return GetWizardLojasVarejoNoAssociations();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLojasVarejo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLojasVarejo no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        [WizardLojasVarejoQueryCustomAuthorization()]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejoNoAssociations()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLojasVarejoNoAssociations" + "," + "GetJsonWizardLojasVarejoNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            var query = from entity0 in ObjectContext.LOJAS_VAREJO
                        select new WizardLojasVarejo
                        {
                            Codigo = 1,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Filial = entity0.FILIAL
                        };

            return query;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipo no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoNoAssociations()
        {
            return GetWizardLjLxEtlTipoNoAssociations();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipo no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipo no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoNoAssociations()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoNoAssociations" + "," + "GetJsonWizardLjLxEtlTipoNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = ObjectContext.LJ_LX_ETL_TIPO.Where(entity0 => entity0.ORIGEM == 2 && !entity0.INATIVO);
            var query = from entity0 in LJ_LX_ETL_TIPO1
                        select new WizardLjLxEtlTipo
                        {
                            Aplica = true,
                            Codigo = 1,
                            DescEtlTipo = entity0.DESC_ETL_TIPO,
                            IdEtlTipo = entity0.ID_ETL_TIPO
                        };

            return query;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipoFilial no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipoFilial no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilial()
        {
            return GetWizardLjLxEtlTipoFilial();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipoFilial no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipoFilial no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilial()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoFilial" + "," + "GetJsonWizardLjLxEtlTipoFilial" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            // Each link row is a store code and job type pair, together with the last batch
            // recorded for it.
            var query = from entity0 in ObjectContext.LJ_LX_ETL_TIPO_FILIAL
                        select new WizardLjLxEtlTipoFilial
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            IdEtlTipo = entity0.ID_ETL_TIPO,
                            UltimoLote = entity0.ULTIMO_LOTE
                        };

            return query;
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipoFilial no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipoFilial no conjunto de dados.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialNoAssociations()
        {
            return GetWizardLjLxEtlTipoFilialNoAssociations();
        }

        /// <summary>
        /// Seleciona todos os objetos do tipo WizardLjLxEtlTipoFilial no conjunto de dados.
        /// </summary>
        /// <returns>Retorna todos os registros WizardLjLxEtlTipoFilial no conjunto de dados.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialNoAssociations()
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoFilialNoAssociations" + "," + "GetJsonWizardLjLxEtlTipoFilialNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


            var query = from entity0 in ObjectContext.LJ_LX_ETL_TIPO_FILIAL
                        select new WizardLjLxEtlTipoFilial
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            IdEtlTipo = entity0.ID_ETL_TIPO,
                            UltimoLote = entity0.ULTIMO_LOTE
                        };

            return query;
        }

        /// <summary>
        /// Adiciona uma string de pesquisa em cache.
        /// </summary>
        /// <param name="entitySearchId">Codigo que será utilizado como identificador da string de pesquisa a ser armazenada em cache.</param>
        /// <param name="searchDefinition">String de pesquisa a ser armazenada em cache.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search text is cached under the GUID's string form. The same form is used as the
            // key by the remove and get calls. The meaning of the third argument belongs to
            // WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove uma string de pesquisa de cache.
        /// </summary>
        /// <param name="entitySearchId">Codigo que sera utilizado como identificador da string de pesquisa a ser removida.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast turns a missing or non-string cache entry into null. The search
            // method then treats null as having no filter and returns everything.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardPrincipalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLjLxEtlTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardPrincipalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLjLxEtlTipoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// A string de pesquisa utilizada é obtida a partir de cache no servidor através de uma identificação passada como parâmetro.
        /// </summary>
        /// <param name="entitySearchId">Identificação da string de pesquisa que contém o conjunto de condições a ser aplicado nos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Ignore()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByExample(WizardPrincipal entity)
        {
            // The example object is turned into a search list and serialized, so example queries
            // go through the same authorization and filtering path as client searches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardPrincipalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Ignore()]
        public IEnumerable<WizardLojasVarejo> GetWizardLojasVarejoByExample(WizardLojasVarejo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Ignore()]
        public IEnumerable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByExample(WizardLjLxEtlTipo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLjLxEtlTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Ignore()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByExampleNoAssociations(WizardPrincipal entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardPrincipalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Ignore()]
        public IEnumerable<WizardLojasVarejo> GetWizardLojasVarejoByExampleNoAssociations(WizardLojasVarejo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Ignore()]
        public IEnumerable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByExampleNoAssociations(WizardLjLxEtlTipo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Ignore()]
        public IEnumerable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByExample(WizardLjLxEtlTipoFilial entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLjLxEtlTipoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a um exemplo e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="entity">Objeto utilizado como exemplo na filtragem dos dados que serão pesquisados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Ignore()]
        public IEnumerable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByExampleNoAssociations(WizardLjLxEtlTipoFilial entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = false)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetJsonWizardPrincipalByEntitySearch(string serializedEntitySearch)
        {
            return GetWizardPrincipalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardPrincipalByEntitySearch" + "," + "GetJsonWizardPrincipalByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Null or empty input means no filter, and an empty list is used instead.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<WizardPrincipal> response = new List<WizardPrincipal>();

            return response;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLojasVarejo> GetJsonWizardLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            return GetWizardLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        [WizardLojasVarejoQueryCustomAuthorization()]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLojasVarejoByEntitySearch" + "," + "GetJsonWizardLojasVarejoByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Null or empty input produces an empty list. That list yields no condition and so
            // falls back to "true".
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            // Key replacement works on a new list, so the unmodified entitySearchList is still
            // available to the business filter, which looks for the view-model field names.
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLojasVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            // The dynamic condition is applied to the store entity before projection, so it is
            // translated to SQL. Codigo is not a store column, so it is handled afterwards by the
            // business filter.
            ObjectQuery<LOJAS_VAREJO> query = ObjectContext.LOJAS_VAREJO.Where(condition, parameters.ToArray());

            var returnQuery = query.Select(entity0 => new WizardLojasVarejo
            {
                Codigo = 1,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Filial = entity0.FILIAL
            });

            // Filters on the computed Codigo field are applied here, on the projected query,
            // because that field exists only in the projection.
            SetWizardLojasVarejoBusinessFilter(ref returnQuery, entitySearchList);

            return returnQuery;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoByEntitySearch(string serializedEntitySearch)
        {
            return GetWizardLjLxEtlTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoByEntitySearch" + "," + "GetJsonWizardLjLxEtlTipoByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO> query1 = ObjectContext.LJ_LX_ETL_TIPO.Where(condition, parameters.ToArray());

            // The fixed ORIGEM and INATIVO restriction is applied after the client condition, so a
            // client search cannot widen the result to other origins or inactive types.
            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = query1.Where(entity0 => entity0.ORIGEM == 2 && !entity0.INATIVO);
            var query = LJ_LX_ETL_TIPO1.Select(entity0 => new WizardLjLxEtlTipo
            {
                Aplica = true,
                Codigo = 1,
                DescEtlTipo = entity0.DESC_ETL_TIPO,
                IdEtlTipo = entity0.ID_ETL_TIPO
            });

            // Aplica and Codigo filters are applied on the projection, because those are constants
            // rather than store columns.
            SetWizardLjLxEtlTipoBusinessFilter(ref query, entitySearchList);

            return query;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = false)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetJsonWizardPrincipalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWizardPrincipalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetWizardPrincipalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardPrincipalByEntitySearchNoAssociations" + "," + "GetJsonWizardPrincipalByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<WizardPrincipal> response = new List<WizardPrincipal>();

            return response;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLojasVarejo> GetJsonWizardLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWizardLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        [WizardLojasVarejoQueryCustomAuthorization()]
        public IQueryable<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLojasVarejoByEntitySearchNoAssociations" + "," + "GetJsonWizardLojasVarejoByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLojasVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LOJAS_VAREJO> query = ObjectContext.LOJAS_VAREJO.Where(condition, parameters.ToArray());

            var returnQuery = query.Select(entity0 => new WizardLojasVarejo
            {
                Codigo = 1,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Filial = entity0.FILIAL
            });

            SetWizardLojasVarejoBusinessFilter(ref returnQuery, entitySearchList);

            return returnQuery;
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWizardLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoByEntitySearchNoAssociations" + "," + "GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO> query1 = ObjectContext.LJ_LX_ETL_TIPO.Where(condition, parameters.ToArray());

            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = query1.Where(entity0 => entity0.ORIGEM == 2 && !entity0.INATIVO);
            var query = LJ_LX_ETL_TIPO1.Select(entity0 => new WizardLjLxEtlTipo
            {
                Aplica = true,
                Codigo = 1,
                DescEtlTipo = entity0.DESC_ETL_TIPO,
                IdEtlTipo = entity0.ID_ETL_TIPO
            });

            SetWizardLjLxEtlTipoBusinessFilter(ref query, entitySearchList);

            return query;
        }

        /// <summary>
        /// Verifica se uma consulta em especifico possui algum filtro de negócio que precisa ser tratado no DomainService.
        /// </summary>
        /// <param name="query">IQueryable que contém a consulta e o filtro de negócio para este caso.</param>
        /// <param name="entitySearchList">Lista das operações, campos e valores que serão utilizados na pesquisa dos dados.</param>
        [Ignore()]
        private void SetWizardPrincipalBusinessFilter(ref IQueryable<WizardPrincipal> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WizardPrincipal"))
                {
                    // A Field expression is taken to start a Field, Operator, Value triple. The
                    // value is also matched against "1", which is the constant projected into
                    // Codigo.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Codigo" || e.Value.ToString() == "1")))
                    {
                        // IndexOf returns the first equal expression, so if the same field
                        // expression appears twice, both iterations read the first triple.
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // This guards against a Field at the end of the list. Both the operator
                        // and the value must follow it, or the expression is ignored.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object tmpValue = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value adds no filter. Operators that are not
                                // listed fall through the switch without adding one either.
                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            // A direct unboxing cast requires the value to be a
                                            // boxed int. A long or a string throws
                                            // InvalidCastException.
                                            int tmpCodigo1 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo == tmpCodigo1));
                                            break;
                                        case "!=":
                                            int tmpCodigo2 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo != tmpCodigo2));
                                            break;
                                        case "<":
                                            int tmpCodigo3 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo < tmpCodigo3));
                                            break;
                                        case "<=":
                                            int tmpCodigo4 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo <= tmpCodigo4));
                                            break;
                                        case ">":
                                            int tmpCodigo5 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo > tmpCodigo5));
                                            break;
                                        case ">=":
                                            int tmpCodigo6 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo >= tmpCodigo6));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Verifica se uma consulta em especifico possui algum filtro de negócio que precisa ser tratado no DomainService.
        /// </summary>
        /// <param name="query">IQueryable que contém a consulta e o filtro de negócio para este caso.</param>
        /// <param name="entitySearchList">Lista das operações, campos e valores que serão utilizados na pesquisa dos dados.</param>
        [Ignore()]
        private void SetWizardLojasVarejoBusinessFilter(ref IQueryable<WizardLojasVarejo> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WizardLojasVarejo"))
                {
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Codigo" || e.Value.ToString() == "1")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object tmpValue = entitySearch.Expressions[index + 2].Value;

                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            int tmpCodigo1 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo == tmpCodigo1));
                                            break;
                                        case "!=":
                                            int tmpCodigo2 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo != tmpCodigo2));
                                            break;
                                        case "<":
                                            int tmpCodigo3 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo < tmpCodigo3));
                                            break;
                                        case "<=":
                                            int tmpCodigo4 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo <= tmpCodigo4));
                                            break;
                                        case ">":
                                            int tmpCodigo5 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo > tmpCodigo5));
                                            break;
                                        case ">=":
                                            int tmpCodigo6 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo >= tmpCodigo6));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Verifica se uma consulta em especifico possui algum filtro de negócio que precisa ser tratado no DomainService.
        /// </summary>
        /// <param name="query">IQueryable que contém a consulta e o filtro de negócio para este caso.</param>
        /// <param name="entitySearchList">Lista das operações, campos e valores que serão utilizados na pesquisa dos dados.</param>
        [Ignore()]
        private void SetWizardLjLxEtlTipoBusinessFilter(ref IQueryable<WizardLjLxEtlTipo> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WizardLjLxEtlTipo"))
                {
                    // Aplica is matched by name or by "true", which is the constant projected into
                    // Aplica. Only == and != make sense for a bool, so no other operator is
                    // handled.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Aplica" || e.Value.ToString() == "true")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object tmpValue = entitySearch.Expressions[index + 2].Value;

                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            // The value must be a boxed bool, because anything
                                            // else throws on the cast.
                                            bool tmpAplica1 = (bool)tmpValue;
                                            query = query.Where(r => r.Aplica == tmpAplica1);
                                            break;
                                        case "!=":
                                            bool tmpAplica2 = (bool)tmpValue;
                                            query = query.Where(r => r.Aplica != tmpAplica2);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Both the Aplica filters and the Codigo filters from the same search are
                    // applied, and they combine with AND.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Codigo" || e.Value.ToString() == "1")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object tmpValue = entitySearch.Expressions[index + 2].Value;

                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            int tmpCodigo1 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo == tmpCodigo1));
                                            break;
                                        case "!=":
                                            int tmpCodigo2 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo != tmpCodigo2));
                                            break;
                                        case "<":
                                            int tmpCodigo3 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo < tmpCodigo3));
                                            break;
                                        case "<=":
                                            int tmpCodigo4 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo <= tmpCodigo4));
                                            break;
                                        case ">":
                                            int tmpCodigo5 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo > tmpCodigo5));
                                            break;
                                        case ">=":
                                            int tmpCodigo6 = (int)tmpValue;
                                            query = query.Where(r => (r.Codigo >= tmpCodigo6));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialByEntitySearch(string serializedEntitySearch)
        {
            return GetWizardLjLxEtlTipoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoFilialByEntitySearch" + "," + "GetJsonWizardLjLxEtlTipoFilialByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipoFilial), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            // The link table has no fixed restriction and no computed fields, so no business
            // filter follows.
            ObjectQuery<LJ_LX_ETL_TIPO_FILIAL> query = ObjectContext.LJ_LX_ETL_TIPO_FILIAL.Where(condition, parameters.ToArray());

            return query.Select(entity0 => new WizardLjLxEtlTipoFilial
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                UltimoLote = entity0.ULTIMO_LOTE
            });
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todoso objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e não contém referências cíclicas geradas pelo modelo de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations" + "," + "GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipoFilial), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO_FILIAL> query = ObjectContext.LJ_LX_ETL_TIPO_FILIAL.Where(condition, parameters.ToArray());

            return query.Select(entity0 => new WizardLjLxEtlTipoFilial
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                UltimoLote = entity0.ULTIMO_LOTE
            });
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = false)]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        [WizardPrincipalQueryCustomAuthorization()]
        public IEnumerable<WizardPrincipal> GetJsonPagedWizardPrincipal(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedWizardPrincipal(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardPrincipal.</returns>
        [Query(HasSideEffects = true)]
        [WizardPrincipalQueryCustomAuthorization()]
        [WizardPrincipalQueryCustomAuthorizationAuto()]
        public IEnumerable<WizardPrincipal> GetPagedWizardPrincipal(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetPagedWizardPrincipal" + "," + "GetJsonPagedWizardPrincipal" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<WizardPrincipal> response = new List<WizardPrincipal>();

            return response;
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        [WizardLojasVarejoQueryCustomAuthorization()]
        public IQueryable<WizardLojasVarejo> GetJsonPagedWizardLojasVarejo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedWizardLojasVarejo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLojasVarejo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLojasVarejo> GetPagedWizardLojasVarejo(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetPagedWizardLojasVarejo" + "," + "GetJsonPagedWizardLojasVarejo" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLojasVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LOJAS_VAREJO> query1 = ObjectContext.LOJAS_VAREJO.Where(condition, parameters.ToArray());
            // Paging needs a stable order, so rows are sorted by store code before Skip is
            // applied. Without an ORDER BY, Entity Framework rejects Skip on this query.
            IOrderedQueryable<LOJAS_VAREJO> query2 = query1.OrderBy(entity0 => entity0.CODIGO_FILIAL);

            var query = query2.Select(entity0 => new WizardLojasVarejo
            {
                Codigo = 1,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Filial = entity0.FILIAL
            });

            SetWizardLojasVarejoBusinessFilter(ref query, entitySearchList);

            // Skip counts rows to pass over, so a skip of 20 with a take of 10 returns the rows in
            // positions 21 to 30 of the ordered set.
            query = query.Skip(skip).Take(take);

            return query;
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipo> GetJsonPagedWizardLjLxEtlTipo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedWizardLjLxEtlTipo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipo.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipo> GetPagedWizardLjLxEtlTipo(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetPagedWizardLjLxEtlTipo" + "," + "GetJsonPagedWizardLjLxEtlTipo" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO> query1 = ObjectContext.LJ_LX_ETL_TIPO.Where(condition, parameters.ToArray());
            // Ordering comes before the ORIGEM and INATIVO filter. The sort is by job type id,
            // which keeps paging repeatable.
            IOrderedQueryable<LJ_LX_ETL_TIPO> query2 = query1.OrderBy(entity0 => entity0.ID_ETL_TIPO);

            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = query2.Where(entity0 => entity0.ORIGEM == 2 && !entity0.INATIVO);
            var query = LJ_LX_ETL_TIPO1.Select(entity0 => new WizardLjLxEtlTipo
            {
                Aplica = true,
                Codigo = 1,
                DescEtlTipo = entity0.DESC_ETL_TIPO,
                IdEtlTipo = entity0.ID_ETL_TIPO
            });

            SetWizardLjLxEtlTipoBusinessFilter(ref query, entitySearchList);

            query = query.Skip(skip).Take(take);

            return query;
        }

        /// <summary>
        /// Retorna a quantidade total de objetos do tipo WizardPrincipal que atendem a uma determinada pesquisa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Quantidade total de objetos do tipo WizardPrincipal.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetWizardPrincipalCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Retorna a quantidade total de objetos do tipo WizardLojasVarejo que atendem a uma determinada pesquisa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Quantidade total de objetos do tipo WizardLojasVarejo.</returns>
        [Invoke(HasSideEffects = true)]
        [WizardLojasVarejoQueryCustomAuthorization()]
        [WizardLojasVarejoQueryCustomAuthorizationAuto()]
        public int GetWizardLojasVarejoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLojasVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LOJAS_VAREJO> query = ObjectContext.LOJAS_VAREJO.Where(condition, parameters.ToArray());

            // The count uses the same condition as the list query, so the total and the paged rows
            // agree. Selecting the constant 1 avoids materializing columns just to count them.
            return query.Select(entity0 => 1).Count();
        }

        /// <summary>
        /// Retorna a quantidade total de objetos do tipo WizardLjLxEtlTipo que atendem a uma determinada pesquisa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Quantidade total de objetos do tipo WizardLjLxEtlTipo.</returns>
        [Invoke(HasSideEffects = true)]
        [WizardLjLxEtlTipoQueryCustomAuthorization()]
        [WizardLjLxEtlTipoQueryCustomAuthorizationAuto()]
        public int GetWizardLjLxEtlTipoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipo), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO> query1 = ObjectContext.LJ_LX_ETL_TIPO.Where(condition, parameters.ToArray());

            // The count repeats the ORIGEM 2 and active restriction so that it matches the rows
            // the list queries return.
            IQueryable<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO1 = query1.Where(entity => entity.ORIGEM == 2 && !entity.INATIVO);
            return LJ_LX_ETL_TIPO1.Select(entity => 1).Count();
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = false)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetJsonPagedWizardLjLxEtlTipoFilial(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedWizardLjLxEtlTipoFilial(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna uma determinada quantidade de objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa e que estão contidos em uma determinada faixa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <param name="skip">Número da linha na qual a página de dados irá se iniciar. Esse valor não inclui a linha que é passada no parâmetro, ele inicia sempre na primeira linha subsequente a linha que foi passada no parâmetro.</param>
        /// <param name="take">Número de linhas que irão compor a página de dados.</param>
        /// <returns>Objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Query(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        public IQueryable<WizardLjLxEtlTipoFilial> GetPagedWizardLjLxEtlTipoFilial(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(("," + "GetPagedWizardLjLxEtlTipoFilial" + "," + "GetJsonPagedWizardLjLxEtlTipoFilial" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WizardLjLxEtlTipoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipoFilial), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO_FILIAL> query1 = ObjectContext.LJ_LX_ETL_TIPO_FILIAL.Where(condition, parameters.ToArray());
            // The pair of store code and job type gives a complete order for paging, and the job
            // type breaks ties within a store.
            IOrderedQueryable<LJ_LX_ETL_TIPO_FILIAL> query2 = query1.OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_ETL_TIPO);

            var query = query2.Select(entity0 => new WizardLjLxEtlTipoFilial
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                UltimoLote = entity0.ULTIMO_LOTE
            });

            query = query.Skip(skip).Take(take);

            return query;
        }

        /// <summary>
        /// Retorna a quantidade total de objetos do tipo WizardLjLxEtlTipoFilial que atendem a uma determinada pesquisa, e não contém referências cíclicas geradas pelo modelo de entidade
        /// </summary>
        /// <param name="serializedEntitySearch">Condição a ser aplicada na pesquisa de dados.</param>
        /// <returns>Quantidade total de objetos do tipo WizardLjLxEtlTipoFilial.</returns>
        [Invoke(HasSideEffects = true)]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorization()]
        [WizardLjLxEtlTipoFilialQueryCustomAuthorizationAuto()]
        public int GetWizardLjLxEtlTipoFilialCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> _tmpEntitySearchList;
            _tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WizardLjLxEtlTipoFilial), true);

            ObjectContextExtensions.GetEntityQueryExpression(_tmpEntitySearchList, ref condition, parameters, "", "it", 0);

            if (condition.IsNullOrEmpty())
                condition = "true";

            ObjectQuery<LJ_LX_ETL_TIPO_FILIAL> query = ObjectContext.LJ_LX_ETL_TIPO_FILIAL.Where(condition, parameters.ToArray());

            return query.Select(entity0 => 1).Count();
        }

        /// <summary>
        /// Salva alteracoes de objetos do tipo WizardPrincipal.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão salvos.</param>
        [Update()]
        [WizardPrincipalUpdateCustomAuthorization()]
        [WizardPrincipalUpdateCustomAuthorizationAuto()]
        public void UpdateWizardPrincipal(WizardPrincipal entity)
        {
            if (!IsSecure)
            {
                // Write operations compare against a single operation name, and the check runs
                // only while IsSecure is false on this instance.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateWizardPrincipal"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Insere objetos do tipo WizardPrincipal.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão inseridos.</param>
        [Insert()]
        [WizardPrincipalInsertCustomAuthorization()]
        [WizardPrincipalInsertCustomAuthorizationAuto()]
        public void InsertWizardPrincipal(WizardPrincipal entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertWizardPrincipal"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Remove objetos do tipo WizardPrincipal.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão removidos.</param>
        [Delete()]
        [WizardPrincipalDeleteCustomAuthorization()]
        [WizardPrincipalDeleteCustomAuthorizationAuto()]
        public void DeleteWizardPrincipal(WizardPrincipal entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteWizardPrincipal"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardPrincipalDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

        }

        /// <summary>
        /// Salva alteracoes de objetos do tipo WizardLojasVarejo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão salvos.</param>
        [Update()]
        [WizardLojasVarejoUpdateCustomAuthorization()]
        [WizardLojasVarejoUpdateCustomAuthorizationAuto()]
        public void UpdateWizardLojasVarejo(WizardLojasVarejo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateWizardLojasVarejo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLojasVarejoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Insere objetos do tipo WizardLojasVarejo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão inseridos.</param>
        [Insert()]
        [WizardLojasVarejoInsertCustomAuthorization()]
        [WizardLojasVarejoInsertCustomAuthorizationAuto()]
        public void InsertWizardLojasVarejo(WizardLojasVarejo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertWizardLojasVarejo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLojasVarejoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Remove objetos do tipo WizardLojasVarejo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão removidos.</param>
        [Delete()]
        [WizardLojasVarejoDeleteCustomAuthorization()]
        [WizardLojasVarejoDeleteCustomAuthorizationAuto()]
        public void DeleteWizardLojasVarejo(WizardLojasVarejo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteWizardLojasVarejo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLojasVarejoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

        }

        /// <summary>
        /// Salva alteracoes de objetos do tipo WizardLjLxEtlTipo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão salvos.</param>
        [Update()]
        [WizardLjLxEtlTipoUpdateCustomAuthorization()]
        [WizardLjLxEtlTipoUpdateCustomAuthorizationAuto()]
        public void UpdateWizardLjLxEtlTipo(WizardLjLxEtlTipo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateWizardLjLxEtlTipo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Insere objetos do tipo WizardLjLxEtlTipo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão inseridos.</param>
        [Insert()]
        [WizardLjLxEtlTipoInsertCustomAuthorization()]
        [WizardLjLxEtlTipoInsertCustomAuthorizationAuto()]
        public void InsertWizardLjLxEtlTipo(WizardLjLxEtlTipo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertWizardLjLxEtlTipo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }


        }

        /// <summary>
        /// Remove objetos do tipo WizardLjLxEtlTipo.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão removidos.</param>
        [Delete()]
        [WizardLjLxEtlTipoDeleteCustomAuthorization()]
        [WizardLjLxEtlTipoDeleteCustomAuthorizationAuto()]
        public void DeleteWizardLjLxEtlTipo(WizardLjLxEtlTipo entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteWizardLjLxEtlTipo"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

        }

        /// <summary>
        /// Salva alteracoes de objetos do tipo WizardLjLxEtlTipoFilial.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão salvos.</param>
        [Update()]
        [WizardLjLxEtlTipoFilialUpdateCustomAuthorization()]
        [WizardLjLxEtlTipoFilialUpdateCustomAuthorizationAuto()]
        public void UpdateWizardLjLxEtlTipoFilial(WizardLjLxEtlTipoFilial entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateWizardLjLxEtlTipoFilial"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The entity writes itself into the context as an update. No original values are
            // passed, so the change is applied from the current values alone, and the write
            // happens when the change set is persisted inside the transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere objetos do tipo WizardLjLxEtlTipoFilial.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão inseridos.</param>
        [Insert()]
        [WizardLjLxEtlTipoFilialInsertCustomAuthorization()]
        [WizardLjLxEtlTipoFilialInsertCustomAuthorizationAuto()]
        public void InsertWizardLjLxEtlTipoFilial(WizardLjLxEtlTipoFilial entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertWizardLjLxEtlTipoFilial"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The insert is added to the context here and saved inside the persist transaction.
            // Submit then refreshes its keys and records the key mapping.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Remove objetos do tipo WizardLjLxEtlTipoFilial.
        /// </summary>
        /// <param name="entity">Objeto que possui os dados que serão removidos.</param>
        [Delete()]
        [WizardLjLxEtlTipoFilialDeleteCustomAuthorization()]
        [WizardLjLxEtlTipoFilialDeleteCustomAuthorizationAuto()]
        public void DeleteWizardLjLxEtlTipoFilial(WizardLjLxEtlTipoFilial entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteWizardLjLxEtlTipoFilial"))
                {

                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WizardLjLxEtlTipoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The delete is tracked in the context and takes effect when the change set is
            // persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
