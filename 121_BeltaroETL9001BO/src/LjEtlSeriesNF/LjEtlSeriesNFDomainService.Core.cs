/*
 * Partial RIA Services domain service over the POS9531 Entity Framework context that exposes the
 * SeriesNf query, entity metadata and blank-entity templates, and persists change sets inside a
 * ReadCommitted transaction. Submit, SubmitData and SaveEntities all go through the overridden
 * Submit: base.Submit calls PersistChangeSet, which opens the transactionScope field, and Submit
 * then refreshes inserted keys, completes the scope and always disposes it. SaveEntities turns on
 * _controlKeyMapping so that Submit records a temporary-to-real key pair per entry in the shared
 * _keyMappings list. GetSeriesNf checks authorization by hand only when the framework has not
 * already done so for the current operation.
 */
namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq; 
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using PriviNia9531 = Beltaro.POS9531;

[LjEtlSeriesNFDomainServiceCustomAuthorization]
[EnableClientAccess()]
public partial class LjEtlSeriesNFDomainService
{
    #region Propriedades
    /// <summary>
    /// Once true, GetSeriesNf skips its manual authorization check for the rest of this instance's
    /// life.
    /// </summary>
    public bool IsSecure { get; set; }
    /// <summary>
    /// Passed to ExtendedPOS9531 only when CreateObjectContext builds its own context; unused when
    /// a context is injected.
    /// </summary>
    public Dictionary<string, string> Headers { get; set; }
    #endregion

    #region Construtores
    public LjEtlSeriesNFDomainService() : this("", null, null)
    {
    }

    public LjEtlSeriesNFDomainService(string connectionString) : this(connectionString, null, null)
    {
    }

    public LjEtlSeriesNFDomainService(Dictionary<string,string> headers) : this("", null, headers)
    {
    }

    public LjEtlSeriesNFDomainService(PriviNia9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
    {
    }

    /// <summary>
    /// One list instance reused across SaveEntities calls; it is cleared at the start of each call,
    /// so a returned list changes on the next call.
    /// </summary>
    List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    /// <summary>
    /// All other constructors chain here. A non-null dataContext is used as is, and
    /// connectionString and headers then play no part in building it.
    /// </summary>
    public LjEtlSeriesNFDomainService( string connectionString, PriviNia9531.EDM.POS9531 dataContext, Dictionary<string, string> headers )
    {
        this.connectionString = connectionString;
        this.dataContext = dataContext;
        this.Headers = headers;

    }
    #endregion

    #region Iniciação
    PriviNia9531.EDM.POS9531 dataContext;

    string connectionString;

    /// <summary>
    /// Lets Initialize run its body once, so SubmitData can call Initialize on every call.
    /// </summary>
    bool _isInitialized;

    [Ignore()]
    public List<DataKeyMapping> SaveEntities( List<ChangeSetEntry> changeSetEntries )
    {
        // An empty input returns null, not an empty list, and nothing is submitted.
        if ( changeSetEntries.Count == 0 )
        {
            return null;
        }

        _keyMappings.Clear();
        // Key pairs are recorded only while this flag is set around Submit; a plain Submit or
        // SubmitData leaves _keyMappings untouched.
        _controlKeyMapping = true;

        Submit( new ChangeSet( changeSetEntries ) );

        _controlKeyMapping = false;

        return _keyMappings;
    }

    
    public override void Initialize(DomainServiceContext context)
    {
        if (!_isInitialized)
        {
            base.Initialize(context);
            // Authorization attributes on this service are evaluated against a provider wrapping
            // this instance.
            this.AuthorizationContext = new AuthorizationContext(new LjEtlSeriesNFServiceProvider(this));
            _isInitialized = true;
        }
    }
    #endregion

    #region Membros para Contexto de Dados

    protected override PriviNia9531.EDM.POS9531 CreateObjectContext()
    {
        if (dataContext == null)
        {
            // Built lazily on first use and then cached in dataContext; Int32.MaxValue effectively
            // removes the command timeout for long ETL loads.
            dataContext = new PriviNia9531.EDM.ExtendedPOS9531(connectionString,Headers) { CommandTimeout = Int32.MaxValue };
            dataContext.RefreshMetadata(); // Usado para contornar do erro DSA:0001 qdo estiver usando valores compostos com enum.
        }

        return dataContext;
    }

    ChangeSet currentChangeSet;

    [Ignore()]
    public ChangeSet GetChangeSet()
    {
        return currentChangeSet;
    }

    [Ignore()]
    public PriviNia9531.EDM.POS9531 GetEDM()
    {
        return ObjectContext;
    }

    [Ignore()]
    public void AddCustomChanges( Entity changedEntity, Entity originalEntity, ChangeOperation operation )
    {
        // Applies the change to the ObjectContext only; nothing reaches the database until
        // SaveCustomChanges runs.
        changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
    }

    [Ignore()]
    public void SubmitData( DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation )
    {
        // The ChangeOperation is converted to DomainOperation by its name, so Enum.Parse throws if
        // a name has no match in DomainOperation.
        var entries = new ChangeSetEntry[]
        {
            new ChangeSetEntry( 0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
        };

        this.Initialize(context);

        this.Submit(new ChangeSet( entries ));
    }

    [Ignore()]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges )
    {
        if ( entityChanges.Count == 0 )
        {
            return;
        }

        var entries = new List<ChangeSetEntry>();

        for (int i = 0; i < entityChanges.Count; i++)
        {
            // Entry ids are the list indices, so three changes get ids 0, 1 and 2.
            entries.Add( new ChangeSetEntry( i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
        }

        this.Initialize(context);

        this.Submit(new ChangeSet( entries ));
    }

    [Ignore()]
    public void SaveCustomChanges()
    {
        // Persists whatever AddCustomChanges applied, outside the Submit transaction and without
        // key mapping.
        this.ObjectContext.SaveChanges( SaveOptions.AcceptAllChangesAfterSave );
    }
    #endregion

    #region Membros para Transação

    bool OnValidatingChanges(ChangeSet changeSet)
    {
        return true;
    }

    void OnSavingChanges(ChangeSet changeSet)
    {
    }

    void OnSavedChanges(ChangeSet changeSet)
    {
    }

    void OnTransactingChanges(ChangeSet changeSet)
    {
    }

    void OnTransactedChanges(ChangeSet changeSet)
    {
    }

    ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        return changeSet;
    }

    TransactionScope transactionScope;
    bool _controlKeyMapping;

    /// <summary>
    /// Runs hooks, base.Submit and key refresh in order; any exception becomes a DomainException,
    /// and the scope is disposed either way.
    /// </summary>
    public override bool Submit(ChangeSet changeSet)
    {
        bool retorno = false;

        try
        {
            currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

            if (!OnValidatingChanges(changeSet))
            {
                return false;
            }

            OnSavingChanges(changeSet);
            retorno = base.Submit(changeSet);

            // The scope exists only if base.Submit reached PersistChangeSet; on errors it is
            // disposed uncompleted, which rolls the transaction back.
            if (!changeSet.HasError && !transactionScope.IsNull())
            {
                object keyRealValue = null;
                object keyTempValue = null;
                var keyName = string.Empty;

                foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                {
                    if (_controlKeyMapping)
                    {
                        // The first key property name and its value are read before RefreshKeys,
                        // so the pair holds the value before and after the refresh; entries that
                        // are not inserts get no refresh between the two reads. First throws when
                        // a type has no key properties.
                        keyName = item.Entity.GetType().GetKeyProperties().First();
                        keyTempValue = item.Entity.GetPropertyValue(keyName);
                    }

                    if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                    {
                        (item.Entity as Entity).RefreshKeys();
                    }

                    if (_controlKeyMapping)
                    {
                        keyRealValue = item.Entity.GetPropertyValue(keyName);

                        _keyMappings.Add(new DataKeyMapping()
                        {
                            EntityTypeName = item.Entity.GetType().FullName,
                            RealValue = keyRealValue,
                            TempValue = keyTempValue
                        });
                    }
                }

                OnTransactedChanges(changeSet);
                // Complete must come after RefreshKeys so key reads happen inside the still-open
                // transaction.
                transactionScope.Complete();
            }
        }
        catch (Exception ex)
        {
            throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
            if (!transactionScope.IsNull())
            {
                // Disposing and nulling the field lets the next PersistChangeSet open a fresh
                // scope on this instance.
                transactionScope.Dispose();
                transactionScope = null;
            }
        }

        // Not reached when an exception propagates or validation returns false.
        OnSavedChanges(changeSet);

        return retorno;
    }

    protected override bool PersistChangeSet()
    {
        // Required joins any ambient transaction; the scope is opened before base.PersistChangeSet
        // so its save enlists, and Submit, not this method, completes it.
        transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

        OnTransactingChanges(this.ChangeSet);

        bool retorno = base.PersistChangeSet();

        return retorno;
    }

    #endregion Membros para Transação

    #region Metodos relativos a metadata

    /// <summary>
    /// HasSideEffects=false lets clients call this variant with GET; the result is the same as
    /// GetMetaData.
    /// </summary>
    [Invoke(HasSideEffects=false)]
    public string GetJsonMetaData(string entityName)
    {
        return this.GetMetaData(entityName);
    }

    [Invoke(HasSideEffects=true)]
    public string GetMetaData(string entityName)
    {
        var retorno = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

        // Each of the three checks tests entityName against one full type name; a name matching
        // none yields an empty list that is still serialized.
        if ( entityName.InList( new string[] { "Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf" } ) )
        {
            retorno.Add( new BeltaroEntityReferenceInfo() { ClassName = "SeriesNf", NameSpace = "Beltaro.ETL9001.BO.LjEtlSeriesNF", ParentClassName = null, DisplayName = "SeriesNf", ClearMethodName = "ClearSeriesNf", QueryMethodName = "GetPagedSeriesNf", CountingMethodName = "GetSeriesNfCounting", Properties =  typeof( Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf ).GetFunctionalPoints(false)  } );
        }

        if ( entityName.InList( new string[] { "Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNf" } ) )
        {
            retorno.Add( new BeltaroEntityReferenceInfo() { ClassName = "wSeriesNf", NameSpace = "Beltaro.ETL9001.BO.LjEtlSeriesNF", ParentClassName = null, DisplayName = "wSeriesNf", ClearMethodName = "ClearwSeriesNf", QueryMethodName = "GetPagedwSeriesNf", CountingMethodName = "GetwSeriesNfCounting", Properties =  typeof( Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNf ).GetFunctionalPoints(false)  } );
        }

        if ( entityName.InList( new string[] { "Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais" } ) )
        {
            retorno.Add( new BeltaroEntityReferenceInfo() { ClassName = "FaturamentoSequenciais", NameSpace = "Beltaro.ETL9001.BO.LjEtlSeriesNF", ParentClassName = null, DisplayName = "FaturamentoSequenciais", ClearMethodName = "ClearFaturamentoSequenciais", QueryMethodName = "GetPagedFaturamentoSequenciais", CountingMethodName = "GetFaturamentoSequenciaisCounting", Properties =  typeof( Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais ).GetFunctionalPoints(false)  } );
        }

        return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(retorno);
    }

    [Query(HasSideEffects=false)]
    public IEnumerable<SeriesNf> ClearJsonSeriesNf()
    {
        return this.ClearSeriesNf();
    }

    [Query(HasSideEffects=true)]
    public IEnumerable<SeriesNf> ClearSeriesNf()
    {
        // Returns one default-constructed instance that serves as a blank template; no data is
        // read.
        return new List<SeriesNf> { new SeriesNf() };
    }

    [Query(HasSideEffects=false)]
    public IEnumerable<wSeriesNf> ClearJsonwSeriesNf()
    {
        return this.ClearwSeriesNf();
    }

    [Query(HasSideEffects=true)]
    public IEnumerable<wSeriesNf> ClearwSeriesNf()
    {
        return new List<wSeriesNf> { new wSeriesNf() };
    }

    [Query(HasSideEffects=false)]
    public IEnumerable<FaturamentoSequenciais> ClearJsonFaturamentoSequenciais()
    {
        return this.ClearFaturamentoSequenciais();
    }

    [Query(HasSideEffects=true)]
    public IEnumerable<FaturamentoSequenciais> ClearFaturamentoSequenciais()
    {
        return new List<FaturamentoSequenciais> { new FaturamentoSequenciais() };
    }
    #endregion  Metodos relativos a metadata

    [Query( HasSideEffects=false)]
    [SeriesNfQueryCustomAuthorization]
    [SeriesNfQueryCustomAuthorizationAuto]
    public IQueryable<SeriesNf> GetJsonSeriesNf()
    {
        return this.GetSeriesNf();
    }

    [Query( HasSideEffects=true)]
    [SeriesNfQueryCustomAuthorizationAuto]
    [SeriesNfQueryCustomAuthorization]
    public IQueryable<SeriesNf> GetSeriesNf()
    {
        if (IsSecure != true)
        {
            // Wrapping both sides in commas prevents partial matches: operation GetSeriesNf gives
            // ",GetSeriesNf," which is found, while GetSeries gives ",GetSeries," which is not.
            // When the operation is one of these two, the method attributes have already run;
            // otherwise the auto attribute is checked here.
            if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !( "," + "GetSeriesNf,GetJsonSeriesNf" + "," ).Contains("," + this.ServiceContext.Operation.Name + ",") )
            {
                var checkSecurityAuthorization = new SeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkSecurityAuthorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(checkSecurityAuthorization.ErrorMessage);
                }
                
                // Set only after an Allowed result, so a denied call throws and leaves IsSecure
                // false.
                this.IsSecure = true;
            }
        }
        
// Ordering by DATA_PARA_TRANSFERENCIA gives paging callers a stable base order; the query stays
// deferred until enumerated.
IOrderedQueryable<Beltaro.POS9531.EDM.SERIES_NF> qr = this.ObjectContext.SERIES_NF.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
IQueryable<Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf> x;x=from entity0 in qr select new Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf(){
    // Filial is always empty in this projection; FiltroRep for SERIE_NF value 7 becomes
    // "SERIE_NF=7", paired with TabelaRep naming the source table.
    AnoFiscal = entity0.ANO_FISCAL
    , CodSerieSintegra = entity0.COD_SERIE_SINTEGRA
    , DataFim = entity0.DATA_FIM
    , DataInicio = entity0.DATA_INICIO
    , DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
    , Descricao = entity0.DESCRICAO
    , EspecieSerie = entity0.ESPECIE_SERIE
    , Filial = string.Empty
    , Sequencial = entity0.SEQUENCIAL
    , SequencialPorFilial = entity0.SEQUENCIAL_POR_FILIAL
    , SerieExportacao = entity0.SERIE_EXPORTACAO
    , SerieNf = entity0.SERIE_NF
    , UsoProprio = entity0.USO_PROPRIO
    , UtilizaAnoFiscal = entity0.UTILIZA_ANO_FISCAL
    , UtilizaNaEntrada = entity0.UTILIZA_NA_ENTRADA
    , UtilizaNaSaida = entity0.UTILIZA_NA_SAIDA
    , UtilizaNoRecibo = entity0.UTILIZA_NO_RECIBO
    , FiltroRep = (("SERIE_NF=" + entity0.SERIE_NF))
    , TabelaRep = "SERIES_NF"
};

return x.AsQueryable();
    }

    [Query( HasSideEffects=false)]
    [SeriesNfQueryCustomAuthorization]
    [SeriesNfQueryCustomAuthorizationAuto]
    public IQueryable<SeriesNf> GetJsonSeriesNfNoAssociations()
    {
        return this.GetSeriesNfNoAssociations();
    }
}
}
