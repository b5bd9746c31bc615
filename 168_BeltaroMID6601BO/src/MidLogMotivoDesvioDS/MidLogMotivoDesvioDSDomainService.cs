/*
 * Exposes MidLogMotivoDesvio and a read-only lookup over MID_CADASTRO as a WCF RIA domain service,
 * and runs every save inside one transaction. Writes come from the client through the framework,
 * or from server code through SaveEntities and SubmitData. All of them pass through the overridden
 * Submit, whose base call reaches PersistChangeSet, which opens the TransactionScope that Submit
 * later completes or disposes. The object context is built once per instance and shared by all
 * queries and saves. The key-mapping flag and list are filled only while SaveEntities is running,
 * and Initialize must run before any submit.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using MID6601EDM = Beltaro.MID6601.EDM.MID6601;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
[DomainIdentifier("ProcessorOverviewMidLogMotivoDesvioDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
/// The attribute enables client applications to access the DomainServices
[EnableClientAccess()]
[MidLogMotivoDesvioDSDomainServiceCustomAuthorization()]
public partial class MidLogMotivoDesvioDSDomainService : LinqToEntitiesDomainService<MID6601EDM>, IDataServiceContext
{
    /// <summary>
    /// True only while SaveEntities is inside Submit; it makes Submit record a temporary-to-real
    /// key pair for every change-set entry after the save.
    /// </summary>
    private bool _controlKeyMapping = false;
    /// <summary>
    /// Either handed in by a constructor, so several services can share one context and its pending
    /// changes, or built lazily by CreateObjectContext on first use.
    /// </summary>
    private MID6601EDM dataContext;
    /// <summary>
    /// Read only when CreateObjectContext has to build its own context; the parameterless and
    /// header-only constructors leave it empty.
    /// </summary>
    private string connectionString = "";
    /// <summary>
    /// Set at the start of every Submit, so GetChangeSet returns the last submitted set even when
    /// that submit failed.
    /// </summary>
    private ChangeSet currentChangeSet;
    #region Controle de Inicializacao da Instancia
    /// <summary>
    /// Makes Initialize do its work once per instance; later calls, including those SubmitData
    /// makes, keep the first context.
    /// </summary>
    private bool _isInitialized = false;
    /// <summary>
    /// When true, the Insert, Update and Delete methods skip their explicit authorization check
    /// entirely.
    /// </summary>
    public bool IsSecure { get; set; }
    #endregion
    /// <summary>
    /// Passed to the context that CreateObjectContext builds; a context handed in from outside does
    /// not receive them.
    /// </summary>
    public Dictionary<string, string> Headers { get; set; }

    #region construtor
    /// <summary>
    /// Construtor sem parâmetros
    /// </summary>
    public MidLogMotivoDesvioDSDomainService()
        : this("", null, null)
    {
    }
    /// <summary>
    /// Construtor passando a ConnectionString por parâmetro
    /// </summary>
    /// <param name="connectionString">ConnectionString</param>
    public MidLogMotivoDesvioDSDomainService(string connectionString)
        : this(connectionString, null, null)
    {
    }
    /// <summary>
    /// Construtor passando apenas os cabeçalhos por parâmetro
    /// </summary>
    /// <param name="headers">Cabeçalhos enviados pelo Role Play</param>
    public MidLogMotivoDesvioDSDomainService(Dictionary<string, string> headers)
        : this("", null, headers)
    {
    }
    /// <summary>
    /// Construtor setando o objeto de context
    /// </summary>
    /// <param name="dataContext">Data Context para conexão com o Banco de Dados</param>
    /// <param name="headers">Cabeçalhos enviados pelo Role Play</param>
    public MidLogMotivoDesvioDSDomainService(MID6601EDM dataContext, Dictionary<string, string> headers)
        : this("", dataContext, headers)
    {
    }
    /// <summary>
    /// Construtor passando a connectionString e o contexto
    /// </summary>
    /// <param name="connectionString">ConnectionString</param>
    /// <param name="dataContext">Data Context para conexão com o Banco de Dados</param>
    /// <param name="headers">Cabeçalhos enviados pelo Role Play</param>
    public MidLogMotivoDesvioDSDomainService(string connectionString, MID6601EDM dataContext, Dictionary<string, string> headers)
    {
        // Only stores the arguments; the context is created when ObjectContext is first read, so a
        // null dataContext is allowed here.
        this.connectionString = connectionString;
        this.dataContext = dataContext;
        this.Headers = headers;
    }
    #endregion


    #region Variveis para mapeamento de chave

    /// <summary>
    /// Submit fills this list and SaveEntities returns the same instance, so a caller that keeps it
    /// will see it cleared by the next SaveEntities call.
    /// </summary>
    List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    #endregion
    /// <summary>
    /// Atualiza os registros enviados pela aplicação, retornando a lista de chaves trocadas antes e depois do commit.
    /// </summary>
    /// <param name="changeSetEntries">Lista dos registros a serem atualizados.</param>
    /// <returns>Lista de chaves atualizadas depois do commit no banco de dados.</returns>
    [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
        // An empty list returns null rather than an empty mapping list, and nothing is submitted.
        if (changeSetEntries.Count == 0)
            return null;
        _keyMappings.Clear();
        // Must be set before Submit, because the mapping loop runs inside Submit after the save
        // and checks this flag for every entry.
        _controlKeyMapping = true;
        Submit(new ChangeSet(changeSetEntries));
        _controlKeyMapping = false;
        // Each mapping holds the full type name, the key the caller sent and the key read after
        // RefreshKeys; e.g. if RefreshKeys turns an inserted key of -1 into 42, the mapping is
        // TempValue -1 and RealValue 42.
        return _keyMappings;
    }

    /// <summary>
    /// Initialize this instance/ application
    /// Automatic called from DomainService
    /// </summary>
    /// <param name="context"></param>
    public override void Initialize(DomainServiceContext context)
    {
        // The guard lets SubmitData call Initialize on every call without rerunning base
        // initialization or replacing the authorization context.
        if (!this._isInitialized)
        {
            base.Initialize(context);
            // Replaces the authorization context set by base.Initialize with one whose service
            // provider wraps this instance.
            this.AuthorizationContext = new AuthorizationContext(new MidLogMotivoDesvioDSServiceProvider(this));
            // Set only after both steps succeed, so an exception in base initialization leaves the
            // flag false and the next call tries again.
            this._isInitialized = true;
        }
    }

    /// <summary>
    /// Here we create the data context. This method will be called when we need the data context
    /// </summary>
    protected override MID6601EDM CreateObjectContext()
    {
        // Built once and cached in dataContext, so every query and save on this instance shares
        // one context and its change tracking.
        if (dataContext == null)
        {
            dataContext = new ExtendedMID6601(connectionString, Headers);
            // int.MaxValue seconds means long-running commands effectively never time out.
            dataContext.CommandTimeout = int.MaxValue;
            dataContext.RefreshMetadata();
        }
        return dataContext;
    }
    /// <summary>
    /// Disponibiliza a diffgram gerada por essa instância.
    /// </summary>
    /// <returns></returns>
    [IgnoreAttribute]
    public ChangeSet GetChangeSet()
    {
        return this.currentChangeSet;
    }
    /// <summary>
    /// Devolve a instância atual do objeto de contexto da aplicação.
    /// </summary>
    /// <returns>Retorna a instância atual do objeto de contexto.</returns>
    [IgnoreAttribute]
    public MID6601EDM GetEDM()
    {
        // Reading ObjectContext goes through CreateObjectContext, so this returns the injected
        // context when a constructor received one.
        return this.ObjectContext;
    }




    /// <summary>
    /// Processa atualizações da entidade passada, considerando os as alterações contidas em Entity e os seus conjuntos de alterações.
    /// </summary>
    /// <param name="changedEntity">Entidade a sofrer atualizações.</param>
    /// <param name="originalEntity">Entidade original no banco.</param>
    /// <param name="operation">Tipo de operação a ser realizada com a entidade.</param>
    [IgnoreAttribute()]
    public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
        // Only stages the change on the context; it reaches the database when SaveCustomChanges or
        // a later Submit saves that context.
        changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
    }
    /// <summary>
    /// Cria um novo ChangeSet com a entidade modificada e submete para o processo de persistência.
    /// </summary>
    /// <param name="changedEntity">Entidade que foi modificada</param>
    /// <param name="originalEntity">Entidade como estava antes da modificação</param>
    /// <param name="operation">Tipo de operação a ser realizada (Update, Insert ou Delete).</param>
    [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
        // The single entry gets id 0; ChangeOperation is mapped to DomainOperation by name, so
        // Enum.Parse throws for a name DomainOperation lacks.
        ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};

        // Must come before Submit, because the submit pipeline needs the service context; on an
        // already initialized instance this context is ignored.
        this.Initialize(context);          
        Submit(new ChangeSet(changeSetEntries));
        
    }


    /// <summary>
    /// Adiciona uma lista de EntityChange a um novo ChangeSet e submete para o processo de persistência.
    /// </summary>
    /// <param name="entityChanges">Lista de modificações a serem submetidaas</param>
    [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
    {
        // An empty list does nothing: the service is neither initialized nor submitted.
        if (entityChanges.Count == 0)
            return;

        List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
        // Entry ids are the list indexes, so each id is unique within the change set; operations
        // are mapped by name as in the single-entity overload.
        for (int i = 0; i < entityChanges.Count; i++)
            changeSetEntries.Add(
                new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

        this.Initialize(context);
        Submit(new ChangeSet(changeSetEntries));
    }

    /// <summary>
    /// Salva as alterações feitas nas entidades, não fazendo nada adicional.
    /// </summary>
    [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public void SaveCustomChanges()
    {
        // Saves everything the context tracks without going through Submit, so no transaction
        // scope is opened and no hook runs; AcceptAllChangesAfterSave marks the saved entities as
        // unchanged afterwards.
        this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
    }

    /// <summary>
    /// Called right before submitting changes proceeds. This is the place to validate or update (for instance correct spelling) 
    /// before validation gets triggered.  
    /// If this returns true, the operation can proceed. If it returns false the whole submit operation will return at this point
    /// false.
    /// </summary>
    private bool OnValidatingChanges(ChangeSet changeSet)
    {
        // Always true, so Submit never stops at this step.
        return true;
    }

    /// <summary>
    /// Called right before submitting changes to DAL. 
    /// </summary>
    private void OnSavingChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called after changes are submitted to DAL. 
    /// </summary>
    private void OnSavedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called immediately after transaction starts.
    /// </summary>
    private void OnTransactingChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called before transaction is to be completing. 
    /// </summary>
    private void OnTransactedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Fixes changeset to allow changes of hierarchy on ObjectContext
    /// </summary>
    /// <param name="changeSet"></param>
    /// <returns></returns>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        // Returns the change set unchanged; Submit still stores its result as the current change
        // set.
        return changeSet;
    }

    // will hold temporarily the transaction scope while saving
    TransactionScope transactionScope = null;

    // override to embed inside a new transaction the whole operation
    public override bool Submit(ChangeSet changeSet)
    {
        // Stays false when validation rejects the set; on an exception nothing is returned, since
        // the catch rethrows.
        bool result = false;

        try
        {
            // Stored before any hook runs, so GetChangeSet sees this set even if the submit stops
            // later.
            this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

            // A false result returns before any transaction exists; the finally block then finds
            // no scope and OnSavedChanges is skipped.
            if (!this.OnValidatingChanges(changeSet))
                return false;

            OnSavingChanges(changeSet);

            // this will trigger an PersistChangeSet beloow
            result = base.Submit(changeSet);

            // commit transaction (if not committed already)
            if (!changeSet.HasError && !transactionScope.IsNull())
            {
                #region Mapeamento de Chave

                // Declared outside the loop; keyPropertyName is assigned and read only under the
                // key-capture flag.
                object realValue = null;
                object tempValue = null;
                string keyPropertyName = string.Empty;
                // Every entry is visited, not only inserts, so with key capture on, an update or
                // delete still yields a mapping whose two values are the same key read twice.
                foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                {
                    if (_controlKeyMapping)
                    {
                        // Only the first key property is mapped, so a composite key is reported by
                        // its first column alone; First() throws for a type with no key property,
                        // and the catch rewraps that.
                        keyPropertyName = item.Entity.GetType().GetKeyProperties().First();
                        // Read before RefreshKeys, so it holds the key value as the caller sent
                        // it.
                        tempValue = item.Entity.GetPropertyValue(keyPropertyName);
                    }

                    //Se for Insert -> Refresh na Entity.
                    if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

                    // Read again after RefreshKeys; for an insert this is the value the refresh
                    // produced, for other operations the same value as before.
                    if (_controlKeyMapping)
                    {
                        realValue = item.Entity.GetPropertyValue(keyPropertyName);
                        _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                    }
                }

                #endregion

                // Runs while the transaction is still open, so anything done here commits or rolls
                // back together with the save.
                OnTransactedChanges(changeSet);

                // commits the transaction
                transactionScope.Complete();
            }

        }
        catch (Exception ex)
        {
            // Every failure, including a DomainException thrown by an authorization check, leaves
            // as a new DomainException built from the caught exception's message and its
            // InnerException.
            throw new DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
            // Disposing a scope that was never completed rolls the transaction back; this happens
            // when the change set has errors or an exception escaped.
            if (!transactionScope.IsNull())
            {
                transactionScope.Dispose();
                // Cleared so that the next Submit on this instance sees only the scope its own
                // PersistChangeSet opens.
                transactionScope = null;
            }
        }

        // saving changes concluded
        OnSavedChanges(changeSet);

        // The value base.Submit returned; key mapping and commit only happened if the change set
        // also had no errors.
        return result;
    }

    /// <summary>
    /// Called from base.Submit when the changes are ready to be saved; it opens the scope first, so
    /// the database writes made by base.PersistChangeSet enlist in one ReadCommitted transaction.
    /// The scope is left open for Submit to complete or dispose, and Required joins any transaction
    /// already ambient on the caller, in which case the outer scope decides the commit.
    /// </summary>
    protected override bool PersistChangeSet()
    {
        // starts a transaction
        this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

        // Receives the framework's ChangeSet property, the same set Submit passed to base.Submit.
        OnTransactingChanges(this.ChangeSet);

        // The scope stays open whatever this returns; Submit's finally block is what disposes it.
        bool success = base.PersistChangeSet();

        return success;
    }




    #region LookUp para MidCadastro

    
    /// <summary>
    /// Retorna todos os registros da entidade LookUpMidCadastro
    /// </summary>
    /// <returns>IQueryable de LookUpMidCadastro</returns>
    [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
    public IQueryable<LookUpMidCadastro> GetAllJsonLookUpMidCadastro()
    {
        // No property filter and no search, so only the economic-group filter limits the rows;
        // differs from GetAllLookUpMidCadastro only in its HasSideEffects flag.
        return GetLookUpMidCadastro(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Retorna todos os registros da entidade LookUpMidCadastro
    /// </summary>
    /// <returns>IQueryable de LookUpMidCadastro</returns>
    [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
    public IQueryable<LookUpMidCadastro> GetAllLookUpMidCadastro()
    {
        // Same query as GetAllJsonLookUpMidCadastro, with HasSideEffects set to true.
        return GetLookUpMidCadastro(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Busca todos os registros da entidade LookUpMidCadastro pelo agrupamento econômico informado no EntitySearch ou pelas permissões do usuário logado.
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch serializado em JSON.</param>    
    /// <returns>IQueryable de LookUpMidCadastro</returns>
    [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
    public IQueryable<LookUpMidCadastro> GetLookUpMidCadastroByEntitySearch(string serializedEntitySearch)
    {
        // Uses the expressions and economic groups carried by the serialized search, with no extra
        // property filter.
        return GetLookUpMidCadastro(string.Empty, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Retorna os registros da entidade LookUpMidCadastro sendo filtrado por uma propriedade
    /// </summary>
    /// <param name="propertyName">Nome da propriedade de LookUpMidCadastro a qual o filtro será aplicado</param>
    /// <param name="serializedPropertyValue">Valor do filtro serializado em JSON</param>
    /// <returns>IQueryable de LookUpMidCadastro</returns>
    [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
    public IQueryable<LookUpMidCadastro> GetJsonLookUpMidCadastro(string propertyName, string serializedPropertyValue)
    {
        // Filters on one property; an empty name or value drops that filter and returns every row
        // the economic-group filter allows.
        return GetLookUpMidCadastro(propertyName, serializedPropertyValue, string.Empty);
    }

    /// <summary>
    /// Retorna os registros da entidade LookUpMidCadastro sendo filtrado por uma propriedade
    /// </summary>
    /// <param name="propertyName">Nome da propriedade de LookUpMidCadastro a qual o filtro será aplicado</param>
    /// <param name="serializedPropertyValue">Valor do filtro serializado em JSON</param>
    /// <param name="serializedEntitySearch">Busca de entidades serializado em JSON</param>
    /// <returns>IQueryable de LookUpMidCadastro</returns>
    [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
    public IQueryable<LookUpMidCadastro> GetLookUpMidCadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
        // Without a serialized search, a new EntitySearch naming MID_CADASTRO is used; a supplied
        // search is deserialized and kept as it is.
        EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
        // Overwritten in both cases, so the search always targets the lookup type whatever name
        // the client sent.
        _entitySearch.EntityName = "LookUpMidCadastro";
        // Both the name and the value must be non-empty; otherwise propertyValue stays null and no
        // property expression is added.
        object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
        if (!propertyValue.IsNullOrEmpty())
        {
            // The && connector is added only after earlier expressions, so a search without any
            // starts directly with the field.
            if (_entitySearch.Expressions.Count > 0)
            {
                _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            }

            _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
            // A string containing % switches the operator to Like; e.g. "AB%" yields Field, Like,
            // "AB%", while a value of 5 yields Field, ==, 5.
            _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "=="));
            _entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
        }

        string predicate = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // With no expressions, predicate and parameters both stay empty and only the security
        // filter can restrict the query.
        if (_entitySearch.Expressions.Count > 0)
        {
            List<EntitySearch> propertySearches = new List<EntitySearch>();
            propertySearches.Add(_entitySearch);
            // Field names are rewritten against LookUpMidCadastro before GetEntityQueryExpression
            // fills predicate and parameters by reference.
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(propertySearches, typeof(LookUpMidCadastro));
            ObjectContextExtensions.GetEntityQueryExpression(searches, ref predicate, parameters);
        }

        // Builds the economic-group restriction on it.TBC_GRUPO_ECONOMICO from the groups carried
        // by the search.
        string securityFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", _entitySearch != null ? _entitySearch.EconomicGroups : "");

        // The literal "true" means no restriction; any other filter is ANDed on, e.g. predicate P
        // and filter F become "(P) And F", and an empty predicate becomes just F.
        if (securityFilter != "true")
            predicate = (predicate.IsNullOrEmpty() ? string.Empty : string.Format("({0}) And ", predicate)) + securityFilter;

        // Ensures Where always gets a valid Entity SQL expression, even when neither a search nor
        // a restriction applies.
        if (predicate.IsNullOrEmpty())
            predicate = "true";

        // The predicate is Entity SQL, in which "it" is the row alias that both the search and the
        // security filter refer to.
        ObjectQuery<MID_CADASTRO> edmQuery = ObjectContext.MID_CADASTRO.Where(predicate, parameters.ToArray());
        // The first projection pairs each row with its CADASTRO navigation so the second can read
        // the document and name fields from it; the query is only composed here and runs when the
        // caller enumerates it.
        return edmQuery.Select(entity => new
        {
            entity = entity,
            entityAl1 = entity.CADASTRO
        })
        .Select(entityAl0 => new LookUpMidCadastro()
        {
            CnpjCpf = entityAl0.entityAl1.CNPJ_CPF,
            IdCadastro = (int?)entityAl0.entity.ID_CADASTRO,
            NomeFantasiaApelido = entityAl0.entityAl1.NOME_FANTASIA_APELIDO,
            RazaoSocialNomeCompleto = entityAl0.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
        }
        );
    }

    #endregion

    /// <summary>
    /// Busca os meta dados de um determinado facet.
    /// </summary>
    /// <param name="entityName">Nome do facet que deseja consultar os meta dados em formato JSON.</param>
    /// <returns>Um JSON com todas as informaçőes sobre um determinado facet.</returns>
    [InvokeAttribute(HasSideEffects = false)]
    public string GetJsonMetaData(string entityName)
    {
        // Same result as GetMetaData, exposed with HasSideEffects false.
        return GetMetaData(entityName);
    }

    /// <summary>
    /// Busca os meta dados de um determinado facet.
    /// </summary>
    /// <param name="entityName">Nome do facet que deseja consultar os meta dados.</param>
    /// <returns>Um JSON com todas as informaçőes sobre um determinado facet.</returns>
    [InvokeAttribute(HasSideEffects = true)]
    public string GetMetaData(string entityName)
    {
        List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
        // Only this exact full type name produces an entry; any other name returns a serialized
        // empty list.
        if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio" }))
            result.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "MidLogMotivoDesvio",
                NameSpace = "Beltaro.MID6601.BO.MidLogMotivoDesvioDS",
                ParentClassName = null,
                DisplayName = "MidLogMotivoDesvio",
                ClearMethodName = "ClearMidLogMotivoDesvio",
                QueryMethodName = "GetPagedMidLogMotivoDesvio",
                CountingMethodName = "GetMidLogMotivoDesvioCounting",
                Properties = Type.GetType("Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio").GetFunctionalPoints(false)
            });
        // The list is returned serialized, so the caller always gets a string, even when the list
        // is empty.
        return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
    }


    /// <summary>
    /// Busca os atributos da entidade MidLogMotivoDesvio.
    /// </summary>
    /// <returns>Uma enumeração de MidLogMotivoDesvio</returns>
    [QueryAttribute(HasSideEffects = false)]
    public IEnumerable<MidLogMotivoDesvio> ClearJsonMidLogMotivoDesvio()
    {
        // Same result as ClearMidLogMotivoDesvio, exposed with HasSideEffects false.
        return ClearMidLogMotivoDesvio();
    }

    /// <summary>
    /// Busca os atributos da entidade MidLogMotivoDesvio.
    /// </summary>
    /// <returns>Uma enumeração de MidLogMotivoDesvio</returns>
    [QueryAttribute(HasSideEffects = true)]
    public IEnumerable<MidLogMotivoDesvio> ClearMidLogMotivoDesvio()
    {        
        // Always one new, unsaved instance holding only default values.
        return new List<MidLogMotivoDesvio>() { new MidLogMotivoDesvio() };
    }
    

    #region Operação Query

    /// <summary>
    /// Busca todos os registros serializados em JSON
    /// </summary>
    /// <returns>IQueryable de MidLogMotivoDesvio</returns>
    [QueryAttribute(HasSideEffects = false)]
    [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
    [MidLogMotivoDesvioQueryCustomAuthorization()]
    public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvio()
    {
        // Exposed with HasSideEffects false; both authorization attributes are evaluated before
        // the query runs.
        return GetMidLogMotivoDesvio();
    }
    
    /// <summary>
    /// Same as GetJsonMidLogMotivoDesvio, but delegates to the NoAssociations query.
    /// </summary>
    [MidLogMotivoDesvioQueryCustomAuthorization()]
    [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
    [QueryAttribute(HasSideEffects = false)]
    public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioNoAssociations()
    {
        return GetMidLogMotivoDesvioNoAssociations();
    }

    /// <summary>
    /// Carrega um EntitySearchId com base no cache Web para ser utilizado na ação GetMidLogMotivoDesvioByEntitySearchId.
    /// </summary>
    /// <param name="entitySearchId">Identificador do EntitySearch</param>
    /// <param name="searchDefinition">Expressões do EntitySearch</param>
    [InvokeAttribute(HasSideEffects = true)]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        // Stores the search text under the GUID's string form, so a long definition is sent once
        // by this invoke and later referred to by its id alone.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }

    /// <summary>
    /// Remove um EntitySearchId com base no cache Web
    /// </summary>
    /// <param name="entitySearchId">Identificador do EntitySearch</param>
    [InvokeAttribute(HasSideEffects = true)]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // After removal, the ByEntitySearchId queries get null for this id.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }

    /// <summary>
    /// Busca todos os registros serializados em JSON - pesquisando por um EntitySearchId
    /// </summary>
    /// <param name="entitySearchId">Identificador do EntitySearch (cache Web)</param>
    /// <returns>IQueryable de MidLogMotivoDesvio</returns>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchId(Guid entitySearchId)
    {
        // A missing entry or a non-string cached value gives null, which is passed on unchanged.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

        return GetMidLogMotivoDesvioByEntitySearch(serializedEntitySearch);
    }
    
    /// <summary>
    /// NoAssociations counterpart of GetMidLogMotivoDesvioByEntitySearchId, reading the same cached
    /// search.
    /// </summary>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

        return GetMidLogMotivoDesvioByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
	/// Busca todos os registros da entidade MidLogMotivoDesvio por exemplo
	/// </summary>
    /// <param name="entity">Instância de uma entidade similar da entidade que quer buscar.</param>
	/// <returns>IQueryable de MidLogMotivoDesvio</returns>
    [IgnoreAttribute()]
    public IEnumerable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByExample(MidLogMotivoDesvio entity)
    {
        // ReadQueryFromEntityObject turns the example entity into search expressions, which are
        // serialized so the string-based search path can be reused.
        List<EntitySearch> listSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch);

        return GetMidLogMotivoDesvioByEntitySearch(serializedEntitySearch);
    }
    
    /// <summary>
    /// NoAssociations counterpart of GetMidLogMotivoDesvioByExample; IgnoreAttribute keeps it
    /// callable from server code only.
    /// </summary>
    [IgnoreAttribute()]
    public IEnumerable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByExampleNoAssociations(MidLogMotivoDesvio entity)
    {
        List<EntitySearch> listSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch);

        return GetMidLogMotivoDesvioByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Busca todos os registros serializados em JSON
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch serializado em JSON</param>
    /// <returns>IQueryable de MidLogMotivoDesvio</returns>
    [QueryAttribute(HasSideEffects = false)]
    [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
    [MidLogMotivoDesvioQueryCustomAuthorization()]
    public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioByEntitySearch(string serializedEntitySearch)
    {
        // Exposed with HasSideEffects false; authorization attributes run before it.
        return GetMidLogMotivoDesvioByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Same as GetJsonMidLogMotivoDesvioByEntitySearch, but delegates to the NoAssociations query.
    /// </summary>
    [MidLogMotivoDesvioQueryCustomAuthorization()]
    [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
    [QueryAttribute(HasSideEffects = false)]
    public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        return GetMidLogMotivoDesvioByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Busca todos os registros paginados na entidade MidLogMotivoDesvio
    /// </summary>
    /// <returns>IQueryable de MidLogMotivoDesvio</returns>
    [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
    [QueryAttribute(HasSideEffects = false)]
    [MidLogMotivoDesvioQueryCustomAuthorization()]
    public IQueryable<MidLogMotivoDesvio> GetJsonPagedMidLogMotivoDesvio(string serializedEntitySearch, int skip, int take)
    {
        // skip and take are passed on unchanged to GetPagedMidLogMotivoDesvio.
        return GetPagedMidLogMotivoDesvio(serializedEntitySearch, skip, take);
    }

    #endregion

    #region Operação Update
    /// <summary>
    /// Atualiza a entidade MidLogMotivoDesvio.
    /// </summary>
    /// <param name="MidLogMotivoDesvio">MidLogMotivoDesvio</param>
    [UpdateAttribute()]
    [MidLogMotivoDesvioUpdateCustomAuthorizationAuto()]
    [MidLogMotivoDesvioUpdateCustomAuthorization()]
    public void UpdateMidLogMotivoDesvio(MidLogMotivoDesvio entity)
    {      

        // With IsSecure true no check runs here; otherwise the check is repeated only when this
        // method is not the operation the framework is currently running, e.g. a save driven by
        // SubmitData from server code.
        if(!IsSecure)
        {
            // When the framework itself invoked UpdateMidLogMotivoDesvio, its attributes have
            // already been evaluated, so only calls with no service context or from another
            // operation get the explicit check.
            if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !base.ServiceContext.Operation.Name.Equals("UpdateMidLogMotivoDesvio"))
            {
                // Only the Auto attribute is evaluated here; any result other than Allowed throws,
                // and Submit rewraps that exception.
                AuthorizationResult result = new MidLogMotivoDesvioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if( result != AuthorizationResult.Allowed )
                {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }

        // A null original is passed, so only the current values are applied; the update is saved
        // later, inside the transaction PersistChangeSet opens.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
    }

    #endregion

    #region Operação Insert
    /// <summary>
    /// Insere a entidade MidLogMotivoDesvio.    
    /// </summary>
    /// <param name="MidLogMotivoDesvio">MidLogMotivoDesvio</param>
    [MidLogMotivoDesvioInsertCustomAuthorizationAuto()]
    [MidLogMotivoDesvioInsertCustomAuthorization()]
    [InsertAttribute()]
    public void InsertMidLogMotivoDesvio(MidLogMotivoDesvio entity)
    {

        if (!IsSecure)
        {
            // Same rule as in UpdateMidLogMotivoDesvio: an explicit check runs only when the
            // current operation is not InsertMidLogMotivoDesvio.
            if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !base.ServiceContext.Operation.Name.Equals("InsertMidLogMotivoDesvio"))
            {
                AuthorizationResult result = new MidLogMotivoDesvioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }


        // Stages the insert with no original; the key read back after saving is what Submit
        // records when key capture is on.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
    }
    #endregion

    #region Operação Delete
    /// <summary>
    /// Remove o objeto, no banco de dados, referente a entidade MidLogMotivoDesvio.    
    /// </summary>
    /// <param name="MidLogMotivoDesvio">MidLogMotivoDesvio</param>
    [MidLogMotivoDesvioDeleteCustomAuthorizationAuto()]
    [MidLogMotivoDesvioDeleteCustomAuthorization()]
    [DeleteAttribute()]
    public void DeleteMidLogMotivoDesvio(MidLogMotivoDesvio entity)
    {
      

        if (!IsSecure)
        {
            // Same rule as the other write methods, keyed on the DeleteMidLogMotivoDesvio
            // operation name.
            if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !base.ServiceContext.Operation.Name.Equals("DeleteMidLogMotivoDesvio"))
            {
                AuthorizationResult result = new MidLogMotivoDesvioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }

        // Only marks the entity for deletion on the context; the row is removed when the
        // transaction-wrapped save runs.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
    }
    #endregion

}
}
