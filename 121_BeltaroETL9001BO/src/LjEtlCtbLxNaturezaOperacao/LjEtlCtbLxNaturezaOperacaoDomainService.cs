/*
 * Exposes the CTB_LX_NATUREZAS_OPERACAO table through a WCF RIA Services domain service built on
 * an Entity Framework ObjectContext. Query operations project rows into CtbLxNaturezasOperacao
 * objects, and the insert, update and delete operations hand each entity to its own ApplyChanges
 * against one shared context. Filtered queries deserialize a list of EntitySearch definitions into
 * an Entity SQL predicate with parameters, then add LINQ filters on the two computed fields
 * FiltroRep and TabelaRep. Writes pass through Submit, which wraps the base pipeline;
 * PersistChangeSet opens a read-committed TransactionScope that Submit completes only when the
 * change set has no errors. Each operation first runs an authorization check unless IsSecure is
 * already true, and a passed check sets IsSecure for the rest of the instance's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao
{
    /// <summary>
    /// EnableClientAccess exposes the public query, invoke, insert, update and delete methods to
    /// RIA clients, while members marked Ignore remain server-side helpers that are not published
    /// as domain operations.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbLxNaturezaOperacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbLxNaturezaOperacaoDomainServiceCustomAuthorization]
    public class LjEtlCtbLxNaturezaOperacaoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        // INICIO - Regras para geração customizada
        
        
        public Boolean IsSecure { get; set; }

        /// <summary>
    /// Propriedade que recebe os cabeçalhos da aplicação silverlight
    /// </summary>
    public Dictionary<string, string> Headers { get; set; }

    /// <summary>
    /// Set only for the duration of a SaveEntities call; while it is true, Submit records one
    /// DataKeyMapping per change-set entry, pairing the key value read before RefreshKeys with the
    /// value read after it.
    /// </summary>
    private Boolean _controlKeyMapping;
    
    
                
        // FIM - Regras para geração customizada
        
        private Beltaro.POS9531.EDM.POS9531 dataContext = null;
        /// <summary>
        /// Used only by CreateObjectContext when no context was passed in; the parameterless and
        /// headers-only constructors pass an empty string here.
        /// </summary>
        private string connectionString = null;


    /// <summary>
    /// Construtor Serviço de Domínio sem parâmetros, sem conexão, sem contexto e sem cabeçalhos.
    /// </summary>
    public LjEtlCtbLxNaturezaOperacaoDomainService()
        : this("", null, null) {}

    /// <summary>
    /// Construtor Serviço de Domínio com string de conexão.
    /// </summary>
    public LjEtlCtbLxNaturezaOperacaoDomainService(string connectionString)
        : this(connectionString, null, null){}

    /// <summary>
    /// Construtor Serviço de Domínio recebendo apenas os Headers.
    /// </summary>
    public LjEtlCtbLxNaturezaOperacaoDomainService(Dictionary<string, string> headers)
        : this("", null, headers) { }

    /// <summary>
    /// Construtor Serviço de Domínio recebendo o contexto e os Headers.
    /// </summary>
    public LjEtlCtbLxNaturezaOperacaoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        : this("", dataContext, headers) { }

    /// <summary>
    /// Filled by Submit while _controlKeyMapping is set and cleared at the start of each
    /// SaveEntities call; the same list object is returned to every caller, so a later SaveEntities
    /// on this instance clears the list an earlier caller still holds.
    /// </summary>
    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    /// <summary>
    /// Construtor completo do Serviço de Domínio.
    /// </summary>
    public LjEtlCtbLxNaturezaOperacaoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
    {
        // Every other constructor funnels into this one; a non-null dataContext makes
        // CreateObjectContext reuse that context instead of building a new one.
        this.connectionString = connectionString;
        this.dataContext = dataContext;
        this.Headers = headers;
    }

    ///<summary>
    /// Salva Entidades contidas em um ChangeSet
    /// caso exista chaves temporárias na collection, elas serão retornadas no método.
    ///</summary>
    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
        // An empty list returns null rather than an empty mapping list, so callers must handle
        // both null and a possibly empty list.
        if(changeSetEntries.Count == 0) return null;
        _keyMappings.Clear();
        // Raising the flag before Submit makes it read each entity's first key property before and
        // after RefreshKeys and append the pair to _keyMappings; the flag is lowered once Submit
        // returns.
        _controlKeyMapping = true;
        Submit(new ChangeSet(changeSetEntries.AsEnumerable()));
        _controlKeyMapping = false;
        // Mappings are added only when the base submit left no errors and PersistChangeSet opened
        // a transaction scope, so a submit that stopped earlier returns an empty list here.
        return _keyMappings;
    }

    /// <summary>
    /// Guards Initialize so the base initialization and the authorization context are set up only
    /// once per instance.
    /// </summary>
    private Boolean _isInitialized;

    // Override the Initialize method to define the type of the service's ObjectContext.
    /// <summary>
    /// Sobreposição para criar o context.
    /// </summary>
    public override void Initialize(DomainServiceContext context)
    {
        // SubmitData calls Initialize before every submit, so this guard makes repeated calls
        // harmless: only the first one runs base initialization and installs the authorization
        // context.
        if (!_isInitialized)
        {
            base.Initialize(context);
            // The per-operation checks below test this AuthorizationContext for null; when it is
            // set and the current operation name is in a method's list, that method skips its
            // explicit attribute call.
            this.AuthorizationContext = new AuthorizationContext(new LjEtlCtbLxNaturezaOperacaoServiceProvider(this));
            _isInitialized = true;
        }
    }


    /// <summary>
    /// Holds the change set most recently passed to Submit after AdjustHierarchyForSaving; it is
    /// never cleared, so GetChangeSet keeps returning the last one.
    /// </summary>
    private ChangeSet currentChangeSet = null;


    /// <summary>
    /// Cria ou recupera o contexto com a string de conexão correta.
    /// </summary>
    protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
    {
        // The context is created lazily and cached in dataContext, so every ObjectContext access
        // in this instance, queries and saves alike, works on one context.
        if (this.dataContext == null)
        {
            // ObjectContext.CommandTimeout is in seconds, so int.MaxValue leaves commands with no
            // practical timeout; the headers are handed on to the extended context.
            this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
            this.dataContext.RefreshMetadata();
        }
        return this.dataContext;
    }

    /// <summary>
    /// Returns null until Submit has run at least once on this instance.
    /// </summary>
    [Ignore]
    public ChangeSet GetChangeSet()
    {
        return currentChangeSet;
    }

    /// <summary>
    /// Reads through the ObjectContext property, which lets the base class call CreateObjectContext
    /// if no context exists yet.
    /// </summary>
    [Ignore]
    public Beltaro.POS9531.EDM.POS9531 GetEDM()
    {
        return this.ObjectContext;
    }


    /// <summary>
    /// Adiciona alterações customizadas
    /// </summary>
    [Ignore()]
    public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
        // Applies one entity change straight to the shared context without going through Submit,
        // so no transaction scope is opened and no key mapping is recorded; SaveCustomChanges or a
        // later submit saves it.
        changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
    }

    /// <summary>
    /// Submit de alterações, utilizado para fluxos não automatizados
    /// </summary>
    [Ignore()]
    public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
        // Builds a one-entry change set with id 0; the ChangeOperation is mapped to
        // DomainOperation by member name, so Enum.Parse throws if a ChangeOperation name has no
        // DomainOperation member with the same name.
        var entities = new List<ChangeSetEntry>();
        entities.Add(
        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())));
        // Initialize must run before Submit so the service and authorization contexts exist; its
        // guard makes this a no-op when the instance was already initialized.
        this.Initialize(context);
        this.Submit(new ChangeSet(entities.AsEnumerable()));

    }

    /// <summary>
    /// Submit de alterações, utilizado para fluxos não automatizados
    /// </summary>
    [Ignore()]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
    {

        // An empty list returns at once, without initializing the service or submitting anything.
        if (entityChanges.Count == 0)
        {
            return;
        }

        var entities = new List<ChangeSetEntry>();

        // Each entry takes its list position as its change-set id, so three changes get ids 0, 1
        // and 2 in list order.
        for (int i = 0; i < entityChanges.Count; i++)
        {
            entities.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
        }

        this.Initialize(context);
        this.Submit(new ChangeSet(entities.AsEnumerable()));
    }

    [Ignore()]
    public void SaveCustomChanges()
    {
        // Saves whatever is pending in the shared context outside the Submit pipeline, so no
        // TransactionScope from PersistChangeSet is involved; AcceptAllChangesAfterSave marks
        // tracked entries unchanged after a successful save.
        this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
    }

    #region Extensibility Method Definitions

    /// <summary>
    /// Called when the <see cref="ChangeSet" /> is being processed.
    /// </summary>
    /// <returns>return true for continue or false to stop</returns>
    private bool OnValidatingChanges(ChangeSet changeSet)
    {
        // Returning false here would make Submit return false before the base pipeline runs or
        // anything is saved.
        return true;
    }

    /// <summary>
    /// Called before the <see cref="ChangeSet" /> is being processed.
    /// </summary>
    private void OnSavingChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called after the <see cref="ChangeSet" /> is being processed.
    /// </summary>
    private void OnSavedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called before the <see cref="ChangeSet" /> is being transaction
    /// </summary>
    private void OnTransactingChanges(ChangeSet changeSet)
    {
    }
    /// <summary>
    /// Called after the <see cref="ChangeSet" /> is being transaction
    /// </summary>
    private void OnTransactedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Ajuste de detalhes do ChangeSet
    /// </summary>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        // Submit stores and submits whatever this returns, so a replacement change set would
        // become currentChangeSet and be the one persisted.
        return changeSet;
    }

    #endregion

    /// <summary>
    /// Método para efetuar alterações com transação escopada.
    /// </summary>
    public override bool Submit(ChangeSet changeSet)
    {
        
        // Stays false unless base.Submit runs and reports success; an early validation stop
        // returns false directly.
        bool returned = false;
        try
        {
        
                // The adjusted change set is stored in currentChangeSet before validation, so
                // GetChangeSet reflects it even when validation stops the submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);
                
                // base.Submit runs authorization, validation, the Insert, Update and Delete
                // methods below and then PersistChangeSet, which opens transactionScope; that
                // scope is still open when control returns here.
                returned = base.Submit(changeSet);

                //inclusao
                Object tempKey = null;
                // The temporary and real key values are kept outside the loop but overwritten for
                // each entry whenever key mapping is on.
                Object realKey = null;
                String keyName = String.Empty;

                // transactionScope is null when PersistChangeSet never ran, so key refresh, the
                // transacted hook and Complete all run only after an actual persist with no
                // errors.
                if ((!changeSet.HasError) && (transactionScope != null))
                {
                    // Entries are walked in change-set order, so mappings appear in _keyMappings
                    // in the same order as the submitted entries.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so a composite key is recorded
                            // by that one part alone; First throws if the entity type reports no
                            // key properties.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(keyName);
                        }

                        // RefreshKeys runs only for inserted entities deriving from Entity, so for
                        // updates and deletes the values read before and after it are normally
                        // equal.
                        if (entry.Entity is Beltaro.Data.Entity && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                        {
                            ((Beltaro.Data.Entity)(entry.Entity)).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // For an inserted entity whose first key read as its client-side value
                            // before RefreshKeys and as the stored value after, this adds one
                            // mapping holding the entity's full type name, the old value as
                            // TempValue and the new one as RealValue.
                            realKey = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realKey,
                                TempValue = tempKey
                            });

                                                        
                            
                        }

                        
                    }
                    // Complete is reached only when base.Submit left no errors; without it,
                    // disposing the scope in the finally block rolls back everything
                    // PersistChangeSet wrote.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
        }
        catch (Exception ex)
        {
            // Any exception, including one from the hooks, from RefreshKeys or from key mapping,
            // is rethrown as a DomainException carrying the caught exception's message and its
            // InnerException.
            throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
            // Disposal runs on every path, including the early return on failed validation, and
            // resetting the field lets the next submit on this instance start without a scope.
            if (transactionScope != null)
            {
                transactionScope.Dispose();
                transactionScope = null;
            }
        }

        // OnSavedChanges runs after the scope is disposed, when the transaction is already
        // committed or rolled back; it is skipped when validation returned false or an exception
        // was thrown.
        OnSavedChanges(changeSet);
        return returned;
    }


    /// <summary>
    /// Opened in PersistChangeSet and completed and disposed in Submit; the two methods share the
    /// scope through this field.
    /// </summary>
    private System.Transactions.TransactionScope transactionScope = null;

    /// <summary>
    /// Sobreposição do método real de gravação
    /// </summary>
    protected override bool PersistChangeSet()
    {
        // Required joins an ambient transaction if one exists or starts a new one, here with
        // ReadCommitted isolation; the scope is deliberately left open so Submit can refresh keys
        // inside it before completing.
        transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
        OnTransactingChanges(this.ChangeSet);
        // The base call saves the context's pending changes, and its result goes back to
        // base.Submit.
        var returned = base.PersistChangeSet();
        return returned;
    }


    /// <summary>
    /// Gives the same serialized metadata as GetMetaData, exposed as an invoke with no side
    /// effects.
    /// </summary>
    [Invoke(HasSideEffects = false)]
    public string GetJsonMetaData(
        string entityName)
    {
        return this.GetMetaData(entityName);
    }
    
    [Invoke()]
    public string GetMetaData(
        string entityName)
    {
        // Stays empty unless the requested name matches the single entity this service handles.
        List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

        // Only the full type name listed below produces an entry; any other name yields an empty
        // list, which is still serialized and returned.
        if (entityName.InList(new[] {
                    "Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao"
                    }))
        {
            // The method names stored here refer to ClearCtbLxNaturezasOperacao,
            // GetPagedCtbLxNaturezasOperacao and GetCtbLxNaturezasOperacaoCounting in this class,
            // so renaming them breaks clients that look them up here; Type.GetType with a name
            // that has no assembly part only resolves types in the calling assembly or mscorlib.
            beltaroEntityReferenceInfoList.Add(
                        new BeltaroEntityReferenceInfo()
                        {
                            ClassName = "CtbLxNaturezasOperacao",
                            NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao",
                            ParentClassName = null,
                            DisplayName = "CtbLxNaturezasOperacao",
                            ClearMethodName = "ClearCtbLxNaturezasOperacao",
                            QueryMethodName = "GetPagedCtbLxNaturezasOperacao",
                            CountingMethodName = "GetCtbLxNaturezasOperacaoCounting",
                            Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao").GetFunctionalPoints(false),
                        }
                        );
        }
        
        
        // The list goes back as a single string produced by SerializationManager, so clients must
        // deserialize it with the matching format.
        return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
    }


    /// <summary>
    /// JSON-facing alias that returns the same one-item list as ClearCtbLxNaturezasOperacao.
    /// </summary>
    [Query()]
    public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> ClearJsonCtbLxNaturezasOperacao()
    {
        return ClearCtbLxNaturezasOperacao();
    }

    /// <summary>
    /// Returns a list holding one default-constructed CtbLxNaturezasOperacao without touching the
    /// database.
    /// </summary>
    [Query(HasSideEffects = true)]
    public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> ClearCtbLxNaturezasOperacao()
    {
        List<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> listReturn = new List<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao>();
        listReturn.Add(new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao());
        return listReturn;
    }

    /// <summary>
    /// Método de consulta sem filtros no modelo JSON para uso onde é necessário assincronismo
    /// </summary>
    [Query(HasSideEffects = false)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetJsonCtbLxNaturezasOperacao()
    {
        // Delegates to GetCtbLxNaturezasOperacao, whose allow list includes this operation's name,
        // so no second explicit check runs when a client calls this operation.
        return this.GetCtbLxNaturezasOperacao();
    }

    /// <summary>
    /// Método de consulta sem filtros
    /// </summary>
    [Query(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacao()
    {
        // The explicit check runs only when IsSecure is false and there is no authorization or
        // service context or the current operation is not in the list; commas around both the list
        // and the name make only whole names match, so GetCtbLxNaturezasOperacaoNoAssociations
        // does not match GetCtbLxNaturezasOperacao.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetCtbLxNaturezasOperacao,GetJsonCtbLxNaturezasOperacao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    // Reached when this method is called from another operation or from server
                    // code; the Auto attribute is instantiated and asked directly, and anything
                    // but Allowed becomes a DomainException with its message.
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // IsSecure stays true for the rest of this instance's life, so later calls
                    // skip every check in this class, not only this one.
                    this.IsSecure = true;
                }}

        // Define logica de consulta inicial
        IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> returnQuery = this.ObjectContext.CTB_LX_NATUREZAS_OPERACAO.OrderBy(entity0 => entity0.CFOP_RETORNO_DEVOLUCAO_FK).ThenBy(entity0 => entity0.CFOP_RETORNO_SIMBOLICO_FK).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao()
        {
            CfopRetornoDevolucaoFk = entity0.CFOP_RETORNO_DEVOLUCAO_FK,
            CfopRetornoSimbolicoFk = entity0.CFOP_RETORNO_SIMBOLICO_FK,
            CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            Denominacao = entity0.DENOMINACAO,
            GeraFinanceiro = entity0.GERA_FINANCEIRO,
            Inativo = entity0.INATIVO,
            IndicaFiscal = entity0.INDICA_FISCAL,
            IndicaOperacao = entity0.INDICA_OPERACAO,
            IndicaRegiao = entity0.INDICA_REGIAO,
            LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,
            Obs = entity0.OBS,

            FiltroRep = "CODIGO_FISCAL_OPERACAO=" + entity0.CODIGO_FISCAL_OPERACAO,
            TabelaRep = "CTB_LX_NATUREZAS_OPERACAO"
        });
        
        

            // Nothing has run against the database yet: the query is ordered by the two CFOP
            // return keys and projected, with FiltroRep built as the text CODIGO_FISCAL_OPERACAO=
            // plus the code, so code 5102 gives CODIGO_FISCAL_OPERACAO=5102, and TabelaRep fixed
            // to the table name; OnSearching receives it by ref with false and an empty search
            // list.
            CtbLxNaturezasOperacao.OnSearching(ref returnQuery, false, new List<EntitySearch>());

        // Returned as IQueryable so the RIA pipeline can still compose client-side filters,
        // sorting and paging before the query runs.
        return returnQuery;
    }

    

    /// <summary>
    /// Método de consulta sem filtros no modelo JSON para uso onde é necessário assincronismo
    /// </summary>
    [Query(HasSideEffects = false)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetJsonCtbLxNaturezasOperacaoNoAssociations()
    {
        // Delegates to GetCtbLxNaturezasOperacaoNoAssociations, whose allow list includes this
        // operation's name.
        return this.GetCtbLxNaturezasOperacaoNoAssociations();
    }

    /// <summary>
    /// Método de consulta sem filtros
    /// </summary>
    [Query(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoNoAssociations()
    {
        // Same check as in GetCtbLxNaturezasOperacao, but matched against the NoAssociations
        // operation names.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetCtbLxNaturezasOperacaoNoAssociations,GetJsonCtbLxNaturezasOperacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    // Called when the current operation is not in this method's list, for example
                    // when another operation calls it.
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // A passed check marks the whole instance as secured for all later calls.
                    this.IsSecure = true;
                }}

        // Define logica de consulta inicial
        IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> returnQuery = this.ObjectContext.CTB_LX_NATUREZAS_OPERACAO.OrderBy(entity0 => entity0.CFOP_RETORNO_DEVOLUCAO_FK).ThenBy(entity0 => entity0.CFOP_RETORNO_SIMBOLICO_FK).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao()
        {
            CfopRetornoDevolucaoFk = entity0.CFOP_RETORNO_DEVOLUCAO_FK,
            CfopRetornoSimbolicoFk = entity0.CFOP_RETORNO_SIMBOLICO_FK,
            CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            Denominacao = entity0.DENOMINACAO,
            GeraFinanceiro = entity0.GERA_FINANCEIRO,
            Inativo = entity0.INATIVO,
            IndicaFiscal = entity0.INDICA_FISCAL,
            IndicaOperacao = entity0.INDICA_OPERACAO,
            IndicaRegiao = entity0.INDICA_REGIAO,
            LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,
            Obs = entity0.OBS,

            FiltroRep = "CODIGO_FISCAL_OPERACAO=" + entity0.CODIGO_FISCAL_OPERACAO,
            TabelaRep = "CTB_LX_NATUREZAS_OPERACAO"
        });
        
        
            // Identical to GetCtbLxNaturezasOperacao apart from the allowed names and the true
            // flag passed to OnSearching, which is the only difference between the two results.
            CtbLxNaturezasOperacao.OnSearching(ref returnQuery, true, new List<EntitySearch>());

        // Returned unexecuted, like the unfiltered query.
        return returnQuery;
    }

    /// <summary>
    /// Lets a client store a search definition once and later query by its id instead of resending
    /// the text.
    /// </summary>
    [Invoke(HasSideEffects = true)]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        // Stores the serialized search under the Guid's string form, the same key the ById queries
        // read; 8 is passed through as WebCacheHelper's third argument.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }

    [Invoke(HasSideEffects = true)]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // Drops the cached search stored under this id.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }

    [Query(HasSideEffects = true)]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByEntitySearchId(Guid entitySearchId)
    {
        // The as cast yields null when nothing is cached under the id or the cached object is not
        // a string, and that null is passed on as the search text.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return this.GetCtbLxNaturezasOperacaoByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Same lookup as above, feeding the NoAssociations search.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return this.GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Ignore()]
    public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByExample(Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao entity)
    {
        // Builds the search from the example entity's values, serializes it and feeds the string
        // into the same path clients use, so example searches get the same predicate, business
        // filter, OnSearching call and authorization as string searches.
        var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetCtbLxNaturezasOperacaoByEntitySearch(serializedEntitySearch);
    }

    [Ignore()]
    public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao entity)
    {
        // Same as GetCtbLxNaturezasOperacaoByExample but ending in the NoAssociations search.
        var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Método de consulta modelo JSON com parameter search para uso onde é necessário assincronismo
    /// </summary>
    [Query(HasSideEffects = false)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetJsonCtbLxNaturezasOperacaoByEntitySearch(string serializedEntitySearch)
    {
        // Delegates to GetCtbLxNaturezasOperacaoByEntitySearch, whose allow list includes this
        // operation's name.
        return this.GetCtbLxNaturezasOperacaoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Método de consulta com parameter search, necessário ObjectParameter em função de bug do entityframework para SQL Server 2000.
    /// </summary>
    [Query(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByEntitySearch(string serializedEntitySearch)
    {
        // Same authorization pattern as above, matched against the two ByEntitySearch operation
        // names.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetCtbLxNaturezasOperacaoByEntitySearch,GetJsonCtbLxNaturezasOperacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Chamar daqui para otimizar velocidade
        
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        // GetEntityQueryExpression fills this Entity SQL predicate and the parameter list
        // together, so parameter names in the text line up with the ObjectParameters in prms.
        String commandTextWhere = String.Empty;
        List<ObjectParameter> prms = new List<ObjectParameter>();
        // Field references are rewritten for the CtbLxNaturezasOperacao type only for building the
        // predicate; the original list still goes to the business filter and OnSearching.
        var entitySearchListByFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxNaturezasOperacao), true);
        entitySearchListByFieldToFilterDataKey.GetEntityQueryExpression(ref commandTextWhere, prms);
        
        // With no search terms the predicate becomes the literal true, so ObjectQuery.Where still
        // gets a valid Entity SQL expression and every row is returned.
        if (commandTextWhere.IsNullOrEmpty())
            commandTextWhere = "true";


        // Define logica de consulta inicial
        IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> returnQuery = ObjectContext.CTB_LX_NATUREZAS_OPERACAO.Where(commandTextWhere, prms.ToArray())
        .OrderBy(entity0 => entity0.CFOP_RETORNO_DEVOLUCAO_FK).ThenBy(entity0 => entity0.CFOP_RETORNO_SIMBOLICO_FK).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao()
        {
            CfopRetornoDevolucaoFk = entity0.CFOP_RETORNO_DEVOLUCAO_FK,
            CfopRetornoSimbolicoFk = entity0.CFOP_RETORNO_SIMBOLICO_FK,
            CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            Denominacao = entity0.DENOMINACAO,
            GeraFinanceiro = entity0.GERA_FINANCEIRO,
            Inativo = entity0.INATIVO,
            IndicaFiscal = entity0.INDICA_FISCAL,
            IndicaOperacao = entity0.INDICA_OPERACAO,
            IndicaRegiao = entity0.INDICA_REGIAO,
            LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,
            Obs = entity0.OBS,

            FiltroRep = "CODIGO_FISCAL_OPERACAO=" + entity0.CODIGO_FISCAL_OPERACAO,
            TabelaRep = "CTB_LX_NATUREZAS_OPERACAO"
        });

        // FiltroRep and TabelaRep exist only in the projection, not as table columns, so terms on
        // them are applied here as LINQ filters after the Select rather than in the Entity SQL
        // predicate.
        this.SetCtbLxNaturezasOperacaoBusinessFilter(ref returnQuery, entitySearchList); // Aplica filtro de negócio baseado em filtro de classe


        // OnSearching receives the filtered query with false and the original search list.
        CtbLxNaturezasOperacao.OnSearching(ref returnQuery, false, entitySearchList);


        return returnQuery;

        
    }

    /// <summary>
    /// Método de consulta modelo JSON com parameter search para uso onde é necessário assincronismo
    /// </summary>
    [Query(HasSideEffects = false)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetJsonCtbLxNaturezasOperacaoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Delegates to GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations, whose allow list
        // includes this operation's name.
        return this.GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Método de consulta com parameter search, necessário ObjectParameter em função de bug do entityframework para SQL Server 2000.
    /// </summary>
    [Query(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Same authorization pattern, matched against the NoAssociations search names.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetCtbLxNaturezasOperacaoByEntitySearchNoAssociations,GetJsonCtbLxNaturezasOperacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Chamar daqui para otimizar velocidade
        
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        // Same predicate building as in GetCtbLxNaturezasOperacaoByEntitySearch.
        String commandTextWhere = String.Empty;
        List<ObjectParameter> prms = new List<ObjectParameter>();
        var entitySearchListByFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxNaturezasOperacao), true);
        entitySearchListByFieldToFilterDataKey.GetEntityQueryExpression(ref commandTextWhere, prms);
        
        // An empty predicate again becomes true so every row qualifies.
        if (commandTextWhere.IsNullOrEmpty())
            commandTextWhere = "true";


        // Define logica de consulta inicial
        IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> returnQuery = ObjectContext.CTB_LX_NATUREZAS_OPERACAO.Where(commandTextWhere, prms.ToArray())
        .OrderBy(entity0 => entity0.CFOP_RETORNO_DEVOLUCAO_FK).ThenBy(entity0 => entity0.CFOP_RETORNO_SIMBOLICO_FK).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao()
        {
            CfopRetornoDevolucaoFk = entity0.CFOP_RETORNO_DEVOLUCAO_FK,
            CfopRetornoSimbolicoFk = entity0.CFOP_RETORNO_SIMBOLICO_FK,
            CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            Denominacao = entity0.DENOMINACAO,
            GeraFinanceiro = entity0.GERA_FINANCEIRO,
            Inativo = entity0.INATIVO,
            IndicaFiscal = entity0.INDICA_FISCAL,
            IndicaOperacao = entity0.INDICA_OPERACAO,
            IndicaRegiao = entity0.INDICA_REGIAO,
            LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,
            Obs = entity0.OBS,

            FiltroRep = "CODIGO_FISCAL_OPERACAO=" + entity0.CODIGO_FISCAL_OPERACAO,
            TabelaRep = "CTB_LX_NATUREZAS_OPERACAO"
        });

        // Filters on the computed FiltroRep and TabelaRep fields after the projection, as in the
        // search above.
        this.SetCtbLxNaturezasOperacaoBusinessFilter(ref returnQuery, entitySearchList); // Aplica filtro de negócio baseado em filtro de classe


        // Differs from the search above only in passing true to OnSearching.
        CtbLxNaturezasOperacao.OnSearching(ref returnQuery, true, entitySearchList);


        return returnQuery;

        
    }
    


    [Ignore()]
    private void SetCtbLxNaturezasOperacaoBusinessFilter(ref IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> query, List<EntitySearch> entitySearchList)
    {
        
        // An empty list leaves the query unchanged, and only entries whose EntityName is
        // CtbLxNaturezasOperacao are read.
        if (entitySearchList.Count > 0)
        {
            foreach (var e in entitySearchList.Where(e => e.EntityName == "CtbLxNaturezasOperacao"))
            {
                // Expressions are read as a flat run of Field, Operator and Value items: a Field
                // naming FiltroRep, or the expression text that builds it, followed by Operator ==
                // and Value CODIGO_FISCAL_OPERACAO=5102 adds Where FiltroRep equals that text.
                foreach (var t in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "FiltroRep" || x.Value.ToString() == "'CODIGO_FISCAL_OPERACAO=' + CTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO")))
                {
                    int index = e.Expressions.IndexOf(t);
                    // Both following items must exist, so a Field at index 3 in a list of 5 items
                    // is skipped because index 5 is out of range.
                    if (index + 2 < e.Expressions.Count)
                    {
                        if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = e.Expressions[index + 1].Value.ToString();
                            Object filterValue = e.Expressions[index + 2].Value;
                            // A null or empty value adds no filter for this term.
                            if (!filterValue.IsNullOrEmpty())
                            {
                                // A Like value becomes a string method by where its percent signs
                                // sit: %abc% becomes Contains abc, %abc becomes EndsWith abc, and
                                // anything else, such as abc% or plain abc, becomes StartsWith
                                // with every percent sign removed.
                                if (filterOperator == "Like")
                                {
                                    string likeValue = filterValue.ToString();

                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    filterValue = likeValue;
                                }
                                // Equality, inequality and the three string methods add a filter;
                                // the ordering operators are accepted but add nothing, and any
                                // other operator is ignored. Values for == and != are cast
                                // straight to String, so they must already be strings.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // The typed local gives each Where its own captured string
                                        // value for the comparison.
                                        String tmpFiltroRep1 = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        String tmpFiltroRep2 = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "<":
                                        break;
                                    case ">":
                                        break;
                                    case "<=":
                                        break;
                                    case ">=":
                                        break;
                                    case "Contains":
                                        String tmpFiltroRep7 = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        String tmpFiltroRep8 = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        String tmpFiltroRep9 = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
                // Same item matching for TabelaRep, accepting either its name or the quoted table
                // name; since the projection sets TabelaRep to the table name on every row, ==
                // with that name keeps all rows and any other value keeps none.
                foreach (var t in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "TabelaRep" || x.Value.ToString() == "'CTB_LX_NATUREZAS_OPERACAO'")))
                {
                    int index = e.Expressions.IndexOf(t);
                    if (index + 2 < e.Expressions.Count)
                    {
                        if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = e.Expressions[index + 1].Value.ToString();
                            Object filterValue = e.Expressions[index + 2].Value;
                            if (!filterValue.IsNullOrEmpty())
                            {
                                if (filterOperator == "Like")
                                {
                                    string likeValue = filterValue.ToString();

                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    filterValue = likeValue;
                                }
                                switch (filterOperator)
                                {
                                    case "==":
                                        String tmpTabelaRep1 = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        String tmpTabelaRep2 = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "<":
                                        break;
                                    case ">":
                                        break;
                                    case "<=":
                                        break;
                                    case ">=":
                                        break;
                                    case "Contains":
                                        String tmpTabelaRep7 = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        String tmpTabelaRep8 = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        String tmpTabelaRep9 = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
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
    /// Delegates to GetPagedCtbLxNaturezasOperacao, whose allow list includes this operation's
    /// name.
    /// </summary>
    [Query(HasSideEffects = false)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetJsonPagedCtbLxNaturezasOperacao(string serializedEntitySearch, int skip, int take)
    {
        return this.GetPagedCtbLxNaturezasOperacao(serializedEntitySearch, skip, take);
    }

    [Query(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> GetPagedCtbLxNaturezasOperacao(string serializedEntitySearch, int skip, int take)
    {
        // Same authorization pattern, matched against the two paged operation names.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetPagedCtbLxNaturezasOperacao,GetJsonPagedCtbLxNaturezasOperacao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Chamar daqui para otimizar velocidade
        
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String commandTextWhere = String.Empty;
        List<ObjectParameter> prms = new List<ObjectParameter>();
        var entitySearchListByFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxNaturezasOperacao), true);
        entitySearchListByFieldToFilterDataKey.GetEntityQueryExpression(ref commandTextWhere, prms);
        
        // No search terms gives the predicate true, so paging runs over all rows.
        if (commandTextWhere.IsNullOrEmpty())
            commandTextWhere = "true";


        // Define logica de consulta inicial
        IQueryable<Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao> returnQuery = ObjectContext.CTB_LX_NATUREZAS_OPERACAO.Where(commandTextWhere, prms.ToArray()).OrderBy(entity0 => entity0.CODIGO_FISCAL_OPERACAO).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao.CtbLxNaturezasOperacao()
        {
            CfopRetornoDevolucaoFk = entity0.CFOP_RETORNO_DEVOLUCAO_FK,
            CfopRetornoSimbolicoFk = entity0.CFOP_RETORNO_SIMBOLICO_FK,
            CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            Denominacao = entity0.DENOMINACAO,
            GeraFinanceiro = entity0.GERA_FINANCEIRO,
            Inativo = entity0.INATIVO,
            IndicaFiscal = entity0.INDICA_FISCAL,
            IndicaOperacao = entity0.INDICA_OPERACAO,
            IndicaRegiao = entity0.INDICA_REGIAO,
            LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,
            Obs = entity0.OBS,

            FiltroRep = "CODIGO_FISCAL_OPERACAO=" + entity0.CODIGO_FISCAL_OPERACAO,
            TabelaRep = "CTB_LX_NATUREZAS_OPERACAO"});

        // The business filter runs before Skip and Take so paging counts only rows that pass it;
        // unlike the other queries, this one orders by CODIGO_FISCAL_OPERACAO alone.
        this.SetCtbLxNaturezasOperacaoBusinessFilter(ref returnQuery, entitySearchList); // Aplica filtro de negócio baseado em filtro de classe
        // With skip 40 and take 20 the query returns the 41st to 60th rows of the filtered,
        // ordered result; LINQ to Entities only accepts Skip after an OrderBy, which the query
        // above supplies.
        returnQuery = returnQuery.Skip(skip).Take(take);


        // OnSearching here receives the query after paging has been applied.
        CtbLxNaturezasOperacao.OnSearching(ref returnQuery, true, entitySearchList);


        return returnQuery;

        
    }




    /// <summary>
    /// Método de consulta com parameter search, necessário ObjectParameter em função de bug do entityframework para SQL Server 2000.
    /// </summary>
    [Invoke(HasSideEffects = true)]
    [CtbLxNaturezasOperacaoQueryCustomAuthorization]
    [CtbLxNaturezasOperacaoQueryCustomAuthorizationAuto]
    public Int32 GetCtbLxNaturezasOperacaoCounting(string serializedEntitySearch)
    {
        // Only this method's own name is in the list, since it has no JSON alias.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  ",GetCtbLxNaturezasOperacaoCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                 {
                      }
                else
                {
                    var authorizationResult = new CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Chamar daqui para otimizar velocidade
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String commandTextWhere = String.Empty;
        List<ObjectParameter> prms = new List<ObjectParameter>();
        // The count applies only the Entity SQL predicate; unlike the query methods, it runs no
        // business filter on FiltroRep or TabelaRep and no OnSearching.
        var entitySearchListByFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxNaturezasOperacao), true);
        entitySearchListByFieldToFilterDataKey.GetEntityQueryExpression(ref commandTextWhere, prms);
        
        if (commandTextWhere.IsNullOrEmpty())
            commandTextWhere = "true";

        // Works on the table's ObjectQuery directly, with no projection or ordering, since only
        // the row count is needed.
        ObjectQuery<Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO> countingQuery = ObjectContext.CTB_LX_NATUREZAS_OPERACAO.Where(commandTextWhere, prms.ToArray());
        // Selecting the constant 1 before Count makes the count run as one database query without
        // reading any columns.
        return countingQuery.Select(entity => 1).Count();
    }
    
    [Insert]
    [CtbLxNaturezasOperacaoInsertCustomAuthorization]
    [CtbLxNaturezasOperacaoInsertCustomAuthorizationAuto]
    public void InsertCtbLxNaturezasOperacao(CtbLxNaturezasOperacao entity)
    {
        // Compares the exact operation name instead of a comma list, so only an operation named
        // InsertCtbLxNaturezasOperacao skips the explicit check.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  this.ServiceContext.Operation.Name == "InsertCtbLxNaturezasOperacao")
                 {
                      }
                else
                {
                    var authorizationResult = new CtbLxNaturezasOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Hands the entity to its ApplyChanges with no original; saving of the context happens
        // afterwards in PersistChangeSet within Submit.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
    }

    [Update]
    [CtbLxNaturezasOperacaoUpdateCustomAuthorization]
    [CtbLxNaturezasOperacaoUpdateCustomAuthorizationAuto]
    public void UpdateCtbLxNaturezasOperacao(CtbLxNaturezasOperacao entity)
    {
        // Only an operation named UpdateCtbLxNaturezasOperacao skips the explicit update check.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  this.ServiceContext.Operation.Name == "UpdateCtbLxNaturezasOperacao")
                 {
                      }
                else
                {
                    // Uses the update attribute rather than the query one, so update rights are
                    // judged separately from read rights.
                    var authorizationResult = new CtbLxNaturezasOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // A null original is passed here too, so ApplyChanges gets no original values from this
        // method even when the change set carries them.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
    }

    [Delete]
    [CtbLxNaturezasOperacaoDeleteCustomAuthorization]
    [CtbLxNaturezasOperacaoDeleteCustomAuthorizationAuto]
    public void DeleteCtbLxNaturezasOperacao(CtbLxNaturezasOperacao entity)
    {
        // Only an operation named DeleteCtbLxNaturezasOperacao skips the explicit delete check.
        if(!this.IsSecure){
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                  this.ServiceContext.Operation.Name == "DeleteCtbLxNaturezasOperacao")
                 {
                      }
                else
                {
                    // Uses the delete attribute, judged separately from the insert and update
                    // rights.
                    var authorizationResult = new CtbLxNaturezasOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }}

        // Marks the entity for deletion in the shared context; the row is removed when
        // PersistChangeSet saves inside the transaction scope.
        entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
    }
}
}
