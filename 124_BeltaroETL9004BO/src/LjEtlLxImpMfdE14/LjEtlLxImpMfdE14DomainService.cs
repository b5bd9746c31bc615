/*
 * Exposes the LX_IMP_MFD_E14 table through a WCF RIA Services domain service. Each query projects
 * table rows into LxImpMfdE14 objects and adds two computed fields: a composite key text
 * (FiltroRep) and the table name (TabelaRep). Queries filter rows with an Entity SQL predicate
 * built from a serialized EntitySearch list, and use LINQ filters for the two computed fields.
 * Writes go through Submit, which is reached from the RIA pipeline, from SaveEntities or from the
 * SubmitData overloads; base.Submit sends each entry to the Insert, Update or Delete method, and
 * PersistChangeSet opens a read-committed TransactionScope that Submit later completes and
 * disposes. Between those steps Submit refreshes the keys of inserted entities and, for
 * SaveEntities, records pairs of temporary and real key values. Methods that read or write rows
 * run a manual authorization check unless IsSecure is already set, and one ObjectContext per
 * instance is created lazily and then reused.
 */
using System;using System.ServiceModel.DomainServices;using System.ServiceModel.DomainServices.Server;using System.ServiceModel.DomainServices.EntityFramework;using System.ServiceModel.DomainServices.Hosting;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Data.Objects;using System.Data.Objects.SqlClient;using System.Linq;using System.Text;using System.Transactions;using Beltaro.Data;using Beltaro.Tools;using System.ServiceModel.DomainServices.Server.ApplicationServices;using Beltaro.POS9531.EDM;using Beltaro.POS9502.EDM;using Beltaro.POS9508.EDM;using Beltaro.POS9503.EDM;using SolsaDex.EDM;using Beltaro.ETL9004.BO.LjEtlLxImpMfdE14;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE14{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
/// <summary>
/// LjEtlLxImpMfdE14DomainService.cs
/// </summary>
[LjEtlLxImpMfdE14DomainServiceCustomAuthorization]
[DomainIdentifier("ProcessorOverviewLjEtlLxImpMfdE14DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
[EnableClientAccess()]
public class LjEtlLxImpMfdE14DomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
{
#region Private variables

/// <summary>
/// Set to true only around the Submit call in SaveEntities; while it is set, Submit records one
/// DataKeyMapping per change set entry into _keyMappings.
/// </summary>
private bool _controlKeyMapping = false;
/// <summary>
/// Either injected through a constructor or built on first use by CreateObjectContext; once set,
/// the same context serves every query and save of this instance.
/// </summary>
private POS9508 dataContext;
private string connectionString;
/// <summary>
/// Makes Initialize run its body once per instance, so repeated SubmitData calls do not re-run base
/// initialization or replace the AuthorizationContext.
/// </summary>
private bool _isInitialized;
/// <summary>
/// Holds the change set of the latest Submit call, assigned before validation so that GetChangeSet
/// can see it while the hooks and entity methods run.
/// </summary>
private ChangeSet currentChangeSet;
/// <summary>
/// Created in PersistChangeSet and left open when it returns, so that Submit can still read
/// generated keys inside the same transaction before it calls Complete; Submit's finally block
/// disposes it and sets it back to null.
/// </summary>
private TransactionScope transactionScope;

#endregion

/// <summary>
/// Once a manual authorization check has passed, this is set to true and every later check on this
/// instance is skipped, whatever the operation; a caller can also set it beforehand to bypass the
/// checks.
/// </summary>
public bool IsSecure { get; set; }
/// <summary>
/// Passed to ExtendedPOS9508 when the context is created here; an injected context does not receive
/// these headers.
/// </summary>
public Dictionary<string, string> Headers { get; set; }

#region Class constructors local and with parameterized connection string/context/headers

/// <summary>
/// Leaves the context to be built lazily from an empty connection string and no headers.
/// </summary>
public LjEtlLxImpMfdE14DomainService()
{
this.connectionString = "";
this.dataContext = null;this.Headers = null;}

public LjEtlLxImpMfdE14DomainService(string connectionString)
{
this.connectionString = connectionString;
this.dataContext = null;this.Headers = null;}

public LjEtlLxImpMfdE14DomainService(Dictionary<string, string> headers)
{
this.connectionString = "";
this.dataContext = null;
this.Headers = headers;}

/// <summary>
/// Sharing an existing POS9508 lets this service join work already tracked in that context;
/// CreateObjectContext will not replace it.
/// </summary>
public LjEtlLxImpMfdE14DomainService(POS9508 dataContext, Dictionary<string, string> headers)
{
this.connectionString = "";
this.dataContext = dataContext;
this.Headers = headers;}

public LjEtlLxImpMfdE14DomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
{
this.connectionString = connectionString;
this.dataContext = dataContext;
this.Headers = headers;}
#endregion

/// <summary>
/// The same list instance is returned by every SaveEntities call and is cleared at the start of the
/// next one, so callers that keep results must copy them.
/// </summary>
private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
#region SaveAsMultipleEntities methods

/// <summary>/// Salva em Lote para várias entidades/// </summary>
[Ignore()]
public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
{
// An empty batch returns null rather than an empty list, and Submit is not called.
if (changeSetEntries.Count == 0)
    return null;
// Clears results from a previous batch before Submit appends the new pairs.
_keyMappings.Clear();
// The flag must be set before Submit, because Submit reads it inside the loop that runs after
// base.Submit.
_controlKeyMapping = true;
this.Submit(new ChangeSet(changeSetEntries));
_controlKeyMapping = false;
// Holds one entry per change set entry, in change set order, when the save produced no error and a
// transaction scope was opened; otherwise it can be empty.
return _keyMappings;
}
#endregion

/// <summary>
/// Initializes the DomainService with the provided context.
/// </summary>
public override void Initialize(DomainServiceContext context)
{
// The guard keeps the first context; later DomainServiceContext arguments are ignored once the
// service is initialized.
if (!this._isInitialized)
{
// The authorization attributes evaluate against this AuthorizationContext, whose service provider
// wraps this service instance.
base.Initialize(context); this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLxImpMfdE14ServiceProvider(this));    this._isInitialized = true;
}
}

/// <summary>
/// Creates the Object Context used throughout the Business Object.
/// Use this.dataContext within your code instead of directly instantiating a new ObjectContext.
/// </summary>
protected override POS9508 CreateObjectContext()
{
// The base class reads ObjectContext through this method, so an injected context takes precedence
// over building a new one.
if (this.dataContext == null)
{
this.dataContext = new ExtendedPOS9508(this.connectionString, this.Headers);
// int.MaxValue lets long-running commands execute without a command timeout.
this.dataContext.CommandTimeout = int.MaxValue;this.dataContext.RefreshMetadata();
}
return this.dataContext;
}

/// <summary>
/// Gets the changeset currently being submitted.
/// </summary>
[Ignore()]
public ChangeSet GetChangeSet()
{
// Returns null before the first Submit; afterwards it returns the last submitted set, even when
// that Submit ended in an exception.
return currentChangeSet;
}

/// <summary>
/// Gets the Entity Framework ObjectContext which contains the relevant entities.
/// </summary>
[Ignore()]
public POS9508 GetEDM()
{
// Reading ObjectContext goes through CreateObjectContext, so this returns the shared dataContext.
return this.ObjectContext;
}

#region AddCustomChanges   method

/// <summary>/// Método utilizado para atualizar relacionamentos/// </summary>
[Ignore()]
public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
{
// Unlike the Insert, Update and Delete methods, this passes the original entity to ApplyChanges;
// it runs outside Submit, so no hooks, authorization or transaction scope apply.
changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
}
#endregion


#region SubmitData method

/// <summary>/// Método utilizado para submeter a entidade com alterações./// </summary>
[Ignore()]
public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
{
    // The ChangeOperation value is converted to DomainOperation by name, so a name missing from
    // DomainOperation makes Enum.Parse throw; the single entry gets id 0.
    ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity,originalEntity,(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
    // Initialize must run before Submit so that the ServiceContext and AuthorizationContext used
    // by the authorization checks exist.
    this.Initialize(context);    Submit(new ChangeSet(changeSetEntries));
}

#endregion

#region SubmitData with EntityChangesList method

/// <summary>/// Método utilizado para submeter a lista com entidades e com alterações./// </summary>
[Ignore()]
public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
{
// An empty list returns without initializing or submitting anything.
if (entityChanges.Count == 0)
    return;
List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
for (int i = 0; i < entityChanges.Count; i++)
{
    // Entry ids follow list positions, for example three changes get ids 0, 1 and 2, which keeps
    // them unique within the set.
    changeSetEntries.Add(new ChangeSetEntry(i, 
        entityChanges[i].Entity, 
        entityChanges[i].Original, 
        (DomainOperation)Enum.Parse(typeof(DomainOperation), 
        entityChanges[i].Operation.ToString())));
}
// Initialize comes first, as in the single-entity overload.
this.Initialize(context);Submit(new ChangeSet(changeSetEntries));}
#endregion

/// <summary>
/// Save custom EntityObjectContext changes
/// </summary>
[Ignore()]
public void SaveCustomChanges()
{
// Saves whatever the shared ObjectContext is tracking, such as changes applied through
// AddCustomChanges, and then accepts them so they are not saved again.
this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
}
/// <summary>
/// Custom validating the changeset.
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
/// <returns>Boolean value indicating the result of validation.</returns>
private bool OnValidatingChanges(ChangeSet changeSet){
// Returning false here makes Submit return false before anything is saved.
return true;}

/// <summary>
/// Before save the changes...
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
private void OnSavingChanges(ChangeSet changeSet){}

/// <summary>
/// After save the changes...
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
private void OnSavedChanges(ChangeSet changeSet){}

/// <summary>
/// Before begin the transaction...
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
private void OnTransactingChanges(ChangeSet changeSet){}

/// <summary>
/// After commit the transaction...
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
private void OnTransactedChanges(ChangeSet changeSet){}

/// <summary>/// Ajustar a árvore de entidades para a desserialização dos dados/// </summary>
private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
{
    // The change set passes through unchanged, so currentChangeSet is the same set that
    // base.Submit processes.
    return changeSet;
}

/// <summary>
/// Store the received changeset into the DB.
/// </summary>
/// <param name="changeSet">The specified changeset.</param>
/// <returns>Boolean value indicating the result of changeset storage.</returns>
public override bool Submit(ChangeSet changeSet)
{
// Stays false when validation rejects the set; otherwise it takes the result of base.Submit.
bool returnValue = false;
try
{
// The hierarchy adjustment runs before validation so that every later step, and GetChangeSet, sees
// the adjusted set.
currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

//Validação   
if (!this.OnValidatingChanges(changeSet))
    return false;

this.OnSavingChanges(changeSet);

// The base pipeline authorizes, validates and executes each entry through InsertLxImpMfdE14,
// UpdateLxImpMfdE14 or DeleteLxImpMfdE14, and then calls PersistChangeSet, which creates
// transactionScope.
returnValue = base.Submit(changeSet);

// When the set has errors, or PersistChangeSet was never reached and no scope exists, key handling
// and Complete are skipped; disposing a scope without Complete rolls the transaction back.
if (!changeSet.HasError && !transactionScope.IsNull())
{
    object realValue = null;object tempValue = null;
    string propertyName = string.Empty;
    foreach(ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
    {
        #region KeyMapping Obtain Temp Value

        // The temporary key is read before RefreshKeys, and only the first key property of the
        // entity type is used.
        if (_controlKeyMapping)
        {
            propertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
            tempValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
        }

        #endregion                    
        #region [Recarrega chave primária tipo vínculo --> Busca o valor gerado pelo banco]
        // Only inserted entities are refreshed, which loads the key value generated by the
        // database into the entity while the transaction is still open.
        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
        {
            ((Entity)changeSetEntry.Entity).RefreshKeys();
        }
        #endregion

    #region KeyMapping Obtain Real Value

    // For each entry the key is read again after the refresh; for example an entity inserted with
    // temporary key -1 that the database numbers 42 produces TempValue -1 and RealValue 42.
    // Entries that are not inserts are also recorded, with both values read without a refresh
    // between them.
    if (_controlKeyMapping)
    {
        realValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
        _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
    }

    #endregion
    }
    // The post-transaction hook runs before Complete, so the scope is still active when it runs.
    OnTransactedChanges(changeSet);
    // Complete commits the transaction that PersistChangeSet opened; nothing is committed until
    // this point.
    transactionScope.Complete();
}
}
catch (Exception ex)
{
    // Any failure is rethrown as a DomainException carrying the original message and the original
    // exception's inner exception.
    throw new DomainException(ex.Message, ex.InnerException);
}
finally
{
    // Runs on success, failure and the early validation return alike; clearing the field means the
    // next Submit starts without a scope.
    if (!transactionScope.IsNull())
    {
        transactionScope.Dispose();
        transactionScope = null;
    }
}
// Reached only when no exception escaped; a false validation result returns before it, so this
// hook does not run in that case.
OnSavedChanges(changeSet);
return returnValue;
}
/// <summary>
/// Store entity object in db context 
/// </summary>
/// <returns>Boolean value indicating the result of PersistChangeSet.</returns>
protected override bool PersistChangeSet()
{transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions(){IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted}); this.OnTransactingChanges(this.ChangeSet);
// The scope opened above uses TransactionScopeOption.Required, so the SaveChanges inside
// base.PersistChangeSet enlists in it at ReadCommitted isolation; the scope is deliberately not
// completed here.
bool returnValue = base.PersistChangeSet();return returnValue;
}

[Invoke(HasSideEffects = false)]
public string GetJsonMetaData(string entityName)
{
// Delegates to GetMetaData, so both operations return the same serialized text.
return this.GetMetaData(entityName);
}

[Invoke(HasSideEffects = true)]
public string GetMetaData(string entityName)
{
List<BeltaroEntityReferenceInfo> referenceList = new List<BeltaroEntityReferenceInfo>();

// Only the full name of LxImpMfdE14 adds an entry; any other name yields an empty list, which is
// still serialized and returned.
if (entityName.InList(new string[]
{
"Beltaro.ETL9004.BO.LjEtlLxImpMfdE14.LxImpMfdE14"
}))
{
    // The entry names the clear, paged query and counting operations of this service; Type.GetType
    // with a name that is not assembly-qualified finds the type only in the calling assembly or
    // the core library.
    referenceList.Add(new BeltaroEntityReferenceInfo 
    { 
        ClassName = "LxImpMfdE14",
        NameSpace = "Beltaro.ETL9004.BO.LjEtlLxImpMfdE14",
        ParentClassName = null,
        DisplayName = "LxImpMfdE14",
        ClearMethodName = "ClearLxImpMfdE14", QueryMethodName = "GetPagedLxImpMfdE14",
        CountingMethodName = "GetLxImpMfdE14Counting",
        Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLxImpMfdE14.LxImpMfdE14").GetFunctionalPoints(false)
    });
}

// The reference list is returned as serialized text rather than as objects.
return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceList);
}

[Query(HasSideEffects = false)]
public IEnumerable<LxImpMfdE14> ClearJsonLxImpMfdE14()
{
// Delegates to ClearLxImpMfdE14.
return ClearLxImpMfdE14();
}

[Query(HasSideEffects = true)]
public IEnumerable<LxImpMfdE14> ClearLxImpMfdE14()
{
// Returns one default LxImpMfdE14 with no database access and no authorization check.
return new List<LxImpMfdE14>() {
    new LxImpMfdE14()};
}

[LxImpMfdE14QueryCustomAuthorizationAuto]
[LxImpMfdE14QueryCustomAuthorization]
[Query(HasSideEffects = false)]
public IQueryable<LxImpMfdE14> GetJsonLxImpMfdE14()
{
    return GetLxImpMfdE14();}

[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]
public IQueryable<LxImpMfdE14> GetLxImpMfdE14()
{
// The manual check only runs while IsSecure is false.
if (!this.IsSecure)
{
    // When the running operation is this query or its Json twin, no manual check is made here.
    // Wrapping both the list and the name in commas prevents partial matches; for example
    // ",GetLxImpMfdE14NoAssociations," does not contain ",GetLxImpMfdE14,".
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLxImpMfdE14,GetJsonLxImpMfdE14,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        // Covers calls reaching this method from another operation or outside a service context; a
        // denial throws a DomainException with the authorization message.
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        // After a passed manual check, later queries and writes on this instance skip their
        // checks.
        this.IsSecure = true;
    }
}var entitySet0 = ObjectContext.LX_IMP_MFD_E14;
// FiltroRep joins the five key columns with "{#}"; StringConvert pads numbers to a fixed width, so
// Trim is needed. For example TIPO_REGISTRO A, SERIE_ECF B, MF_ADICIONAL C, USUARIO_ECF 3 and COO
// D give "TIPO_REGISTRO=A{#}SERIE_ECF=B{#}MF_ADICIONAL=C{#}USUARIO_ECF=3{#}COO=D".
var ret = entitySet0.Select(entity0 => new LxImpMfdE14(){
AcresSubtotal = entity0.ACRES_SUBTOTAL,Ccf = entity0.CCF_,Coo = entity0.COO,CpfCnpj = entity0.CPF_CNPJ,DataIniDoc = entity0.DATA_INI_DOC,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,DocCancelado = entity0.DOC_CANCELADO,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,NomeCliente = entity0.NOME_CLIENTE,OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,SerieEcf = entity0.SERIE_ECF,Subtotal = entity0.SUBTOTAL,TipoAcres = entity0.TIPO_ACRES,TipoDesconto = entity0.TIPO_DESCONTO,TipoRegistro = entity0.TIPO_REGISTRO,UsuarioEcf = entity0.USUARIO_ECF,ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + (SqlFunctions.StringConvert((decimal)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO,TabelaRep = "LX_IMP_MFD_E14"});
// The query is passed by ref so OnSearching can replace it; this variant passes false and no
// search list.
LxImpMfdE14.OnSearching(ref ret, false, null);
return ret;}

[Query(HasSideEffects = false)]
[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
public IQueryable<LxImpMfdE14> GetJsonLxImpMfdE14NoAssociations()
{
    return GetLxImpMfdE14NoAssociations();}

[Query(HasSideEffects = true)]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[LxImpMfdE14QueryCustomAuthorization]
public IQueryable<LxImpMfdE14> GetLxImpMfdE14NoAssociations()
{
// Same authorization pattern as GetLxImpMfdE14, keyed to this method and its Json twin.
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLxImpMfdE14NoAssociations,GetJsonLxImpMfdE14NoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}var entitySet0 = ObjectContext.LX_IMP_MFD_E14;
var ret = entitySet0.Select(entity0 => new LxImpMfdE14(){
AcresSubtotal = entity0.ACRES_SUBTOTAL,Ccf = entity0.CCF_,Coo = entity0.COO,CpfCnpj = entity0.CPF_CNPJ,DataIniDoc = entity0.DATA_INI_DOC,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,DocCancelado = entity0.DOC_CANCELADO,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,NomeCliente = entity0.NOME_CLIENTE,OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,SerieEcf = entity0.SERIE_ECF,Subtotal = entity0.SUBTOTAL,TipoAcres = entity0.TIPO_ACRES,TipoDesconto = entity0.TIPO_DESCONTO,TipoRegistro = entity0.TIPO_REGISTRO,UsuarioEcf = entity0.USUARIO_ECF,ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + (SqlFunctions.StringConvert((decimal)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO,TabelaRep = "LX_IMP_MFD_E14"});
// Differs from GetLxImpMfdE14 only in passing true to OnSearching.
LxImpMfdE14.OnSearching(ref ret, true, null);
return ret;}

/// <summary>/// Método utilizado para incluir as pesquisas EntitySearch em cache/// </summary>
[Invoke(HasSideEffects = true)]
public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
{
    // Stores the serialized search under the GUID text, passing 8 to the cache helper; the ById
    // queries read it back later.
    WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
}

/// <summary>/// Método utilizado para remover as pesquisas EntitySearch em cache/// </summary>
[Invoke(HasSideEffects = true)]
public void RemoveEntitySearchId(Guid entitySearchId)
{
    WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
}

[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]
public IQueryable<LxImpMfdE14> GetLxImpMfdE14ByEntitySearchId(Guid entitySearchId)
{
    // The as cast turns a missing or non-string cache entry into null, which is what the search
    // method then receives.
    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

    return this.GetLxImpMfdE14ByEntitySearch(serializedEntitySearch);
}

[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]
public IQueryable<LxImpMfdE14> GetLxImpMfdE14ByEntitySearchIdNoAssociations(Guid entitySearchId)
{
    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

    return this.GetLxImpMfdE14ByEntitySearchNoAssociations(serializedEntitySearch);
}

[Ignore()]
public IEnumerable<LxImpMfdE14> GetLxImpMfdE14ByExample(LxImpMfdE14 entity)
{
    // Builds the search list from the example entity's property values, then serializes it because
    // the search method accepts only serialized text.
    var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);

    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

    return this.GetLxImpMfdE14ByEntitySearch(serializedEntitySearch);
}

[Ignore()]
public IEnumerable<LxImpMfdE14> GetLxImpMfdE14ByExampleNoAssociations(LxImpMfdE14 entity)
{
    var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);

    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
    
    return this.GetLxImpMfdE14ByEntitySearchNoAssociations(serializedEntitySearch);
}

[LxImpMfdE14QueryCustomAuthorizationAuto]
[LxImpMfdE14QueryCustomAuthorization]
[Query(HasSideEffects = false)]
public IQueryable<LxImpMfdE14> GetJsonLxImpMfdE14ByEntitySearch(string serializedEntitySearch)
{
    return GetLxImpMfdE14ByEntitySearch(serializedEntitySearch);}

[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]public IQueryable<LxImpMfdE14> GetLxImpMfdE14ByEntitySearch(string serializedEntitySearch)
{
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLxImpMfdE14ByEntitySearch,GetJsonLxImpMfdE14ByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
// A null or empty search string becomes an empty list; with no conditions the predicate below
// falls back to "true" and all rows match.
var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
// The rewritten list feeds only the Entity SQL predicate; the untouched entitySearchList is kept
// for the FiltroRep and TabelaRep filters.
string entitySearchQuery = string.Empty;List<ObjectParameter> entityParameters = new List<ObjectParameter>();var entitySearchListRec = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LxImpMfdE14), true);
// Writes an Entity SQL predicate into entitySearchQuery, using "it", the default alias of an
// ObjectQuery, and collects its parameters into entityParameters.
entitySearchListRec.GetEntityQueryExpression( ref entitySearchQuery, entityParameters, "", "it", 0);
if(entitySearchQuery.IsNullOrEmpty()){
// ObjectQuery.Where needs a non-empty predicate, so "true" keeps the query valid and unfiltered.
entitySearchQuery = "true";
}
// The string predicate runs against table columns before projection, so it cannot refer to
// FiltroRep or TabelaRep.
var entitySet0 = ObjectContext.LX_IMP_MFD_E14.Where(entitySearchQuery, entityParameters.ToArray());
var ret = entitySet0.Select(entity0 => new LxImpMfdE14()
{
AcresSubtotal = entity0.ACRES_SUBTOTAL,Ccf = entity0.CCF_,Coo = entity0.COO,CpfCnpj = entity0.CPF_CNPJ,DataIniDoc = entity0.DATA_INI_DOC,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,DocCancelado = entity0.DOC_CANCELADO,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,NomeCliente = entity0.NOME_CLIENTE,OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,SerieEcf = entity0.SERIE_ECF,Subtotal = entity0.SUBTOTAL,TipoAcres = entity0.TIPO_ACRES,TipoDesconto = entity0.TIPO_DESCONTO,TipoRegistro = entity0.TIPO_REGISTRO,UsuarioEcf = entity0.USUARIO_ECF,ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + (SqlFunctions.StringConvert((decimal)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO,TabelaRep = "LX_IMP_MFD_E14"
});
// FiltroRep and TabelaRep exist only in the projection, so conditions on them are applied here as
// LINQ filters on the projected query.
SetLxImpMfdE14BusinessFilter(ref ret, entitySearchList);
// Receives the deserialized search list so that OnSearching can add its own conditions.
LxImpMfdE14.OnSearching(ref ret, false, entitySearchList);
return ret;}
[Query(HasSideEffects = false)]
[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
public IQueryable<LxImpMfdE14> GetJsonLxImpMfdE14ByEntitySearchNoAssociations(string serializedEntitySearch)
{
    return GetLxImpMfdE14ByEntitySearchNoAssociations(serializedEntitySearch);}

[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]
public IQueryable<LxImpMfdE14> GetLxImpMfdE14ByEntitySearchNoAssociations(string serializedEntitySearch)
{
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLxImpMfdE14ByEntitySearchNoAssociations,GetJsonLxImpMfdE14ByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
// Same pipeline as GetLxImpMfdE14ByEntitySearch; only the OnSearching flag differs.
var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
string entitySearchQuery = string.Empty;List<ObjectParameter> entityParameters = new List<ObjectParameter>();var entitySearchListRec = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LxImpMfdE14), true);
entitySearchListRec.GetEntityQueryExpression( ref entitySearchQuery, entityParameters, "", "it", 0);
if(entitySearchQuery.IsNullOrEmpty()){
entitySearchQuery = "true";
}
var entitySet0 = ObjectContext.LX_IMP_MFD_E14.Where(entitySearchQuery, entityParameters.ToArray());
var ret = entitySet0.Select(entity0 => new LxImpMfdE14()
{
AcresSubtotal = entity0.ACRES_SUBTOTAL,Ccf = entity0.CCF_,Coo = entity0.COO,CpfCnpj = entity0.CPF_CNPJ,DataIniDoc = entity0.DATA_INI_DOC,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,DocCancelado = entity0.DOC_CANCELADO,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,NomeCliente = entity0.NOME_CLIENTE,OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,SerieEcf = entity0.SERIE_ECF,Subtotal = entity0.SUBTOTAL,TipoAcres = entity0.TIPO_ACRES,TipoDesconto = entity0.TIPO_DESCONTO,TipoRegistro = entity0.TIPO_REGISTRO,UsuarioEcf = entity0.USUARIO_ECF,ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + (SqlFunctions.StringConvert((decimal)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO,TabelaRep = "LX_IMP_MFD_E14"
});
SetLxImpMfdE14BusinessFilter(ref ret, entitySearchList);
// Passes true, unlike the associated variant.
LxImpMfdE14.OnSearching(ref ret, true, entitySearchList);
return ret;}

[Ignore()]
private void SetLxImpMfdE14BusinessFilter(ref IQueryable<LxImpMfdE14> query, List<EntitySearch> entitySearchList)
{
    // Filters stack as AND conditions, because each match replaces query with a further Where.
    if (entitySearchList.Count > 0)
    {
        // Only entries whose EntityName is LxImpMfdE14 are read; entries for other entities are
        // ignored here.
        foreach (var entitySearchRec in entitySearchList.Where(e => e.EntityName == "LxImpMfdE14"))
        {
            int index;string operatorValue;object lookupValue;string likeValue;

            // A field matches either by property name or by the text of the projection expression
            // that defines FiltroRep.
            var filtersFiltroRep = entitySearchRec.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TIPO_REGISTRO=' + LX_IMP_MFD_E14.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E14.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E14.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E14.USUARIO_ECF)).Trim() + '{#}COO=' + LX_IMP_MFD_E14.COO"));
            foreach (var filterFiltroRep in filtersFiltroRep)
            {
                index = entitySearchRec.Expressions.IndexOf(filterFiltroRep);
                // A condition is a Field expression followed directly by an Operator and a Value
                // expression; a field without that triple is skipped.
                if (index + 2 < entitySearchRec.Expressions.Count && entitySearchRec.Expressions[index + 1].Name == "Operator" && entitySearchRec.Expressions[index + 2].Name == "Value")
                {
                    operatorValue = entitySearchRec.Expressions[index + 1].Value.ToString();lookupValue = entitySearchRec.Expressions[index + 2].Value;
                    // A null or empty value adds no filter.
                    if (!lookupValue.IsNullOrEmpty())
                    {
                        if (operatorValue == "Like")
                        {
                            likeValue = lookupValue.ToString();
                            // "Like" values become string calls: "%abc%" gives Contains "abc",
                            // "%abc" gives EndsWith "abc", and any other value gives StartsWith.
                            // Every percent sign is removed, so "a%b%" becomes StartsWith "ab".
                            if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                            {
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "Contains";
                            }
                            else if (likeValue.Left(1) == "%")
                            {
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "EndsWith";
                            }
                            else
                            {
                                // This branch also takes values with no percent sign, so "abc" is
                                // matched as a prefix rather than as an exact value.
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "StartsWith";
                            }
                            lookupValue = likeValue;
                        }
                        // Operators other than these five add no filter; the value must be a
                        // string, or the cast throws InvalidCastException.
                        switch (operatorValue)
                        {
case "==":
// Each case copies the value into its own local so that its lambda captures a fixed value for the
// query.
var tmpFiltroRep1 = (string)lookupValue;
query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
break;
case "!=":
var tmpFiltroRep2 = (string)lookupValue;
query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
break;
case "Contains":
var tmpFiltroRep7 = (string)lookupValue;
query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
break;
case "StartsWith":
var tmpFiltroRep8 = (string)lookupValue;
query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
break;
case "EndsWith":
var tmpFiltroRep9 = (string)lookupValue;
query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
    break;
                        }
                    }
                }
            }
            // Same handling for TabelaRep, which matches by property name or by the quoted
            // table-name literal; every projected row has TabelaRep "LX_IMP_MFD_E14", so "==" with
            // that text keeps all rows and "!=" keeps none.
            var filtersTabelaRep = entitySearchRec.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_IMP_MFD_E14'"));
            foreach (var filterTabelaRep in filtersTabelaRep)
            {
                index = entitySearchRec.Expressions.IndexOf(filterTabelaRep);
                if (index + 2 < entitySearchRec.Expressions.Count && entitySearchRec.Expressions[index + 1].Name == "Operator" && entitySearchRec.Expressions[index + 2].Name == "Value")
                {
                    operatorValue = entitySearchRec.Expressions[index + 1].Value.ToString();lookupValue = entitySearchRec.Expressions[index + 2].Value;
                    if (!lookupValue.IsNullOrEmpty())
                    {
                        if (operatorValue == "Like")
                        {
                            likeValue = lookupValue.ToString();
                            if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                            {
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "Contains";
                            }
                            else if (likeValue.Left(1) == "%")
                            {
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "EndsWith";
                            }
                            else
                            {
                                likeValue = likeValue.Replace("%", "");
                                operatorValue = "StartsWith";
                            }
                            lookupValue = likeValue;
                        }
                        switch (operatorValue)
                        {
case "==":
var tmpTabelaRep1 = (string)lookupValue;
query = query.Where(r => r.TabelaRep == tmpTabelaRep1);


                        break;
case "!=":
var tmpTabelaRep2 = (string)lookupValue;
query = query.Where(r => r.TabelaRep != tmpTabelaRep2);

                break;
case "Contains":
var tmpTabelaRep7 = (string)lookupValue;
query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
break;
case "StartsWith":
var tmpTabelaRep8 = (string)lookupValue;
query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
break;
case "EndsWith":
var tmpTabelaRep9 = (string)lookupValue;
query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
    break;
                        }
                    }
                }
            }
        }
    }
}

[Query(HasSideEffects = false)]
[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
public IQueryable<LxImpMfdE14> GetJsonPagedLxImpMfdE14(string serializedEntitySearch, int skip, int take)
{
    // Delegates to GetPagedLxImpMfdE14 with the same paging arguments.
    return GetPagedLxImpMfdE14(serializedEntitySearch, skip, take);}

[LxImpMfdE14QueryCustomAuthorizationAuto]
[LxImpMfdE14QueryCustomAuthorization]
[Query(HasSideEffects = true)]
public IQueryable<LxImpMfdE14> GetPagedLxImpMfdE14(string serializedEntitySearch, int skip, int take)
{
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLxImpMfdE14,GetJsonPagedLxImpMfdE14,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
string entitySearchQuery = string.Empty;List<ObjectParameter> entityParameters = new List<ObjectParameter>();var entitySearchListRec = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LxImpMfdE14), true);
entitySearchListRec.GetEntityQueryExpression( ref entitySearchQuery, entityParameters, "", "it", 0);
if(entitySearchQuery.IsNullOrEmpty()){
entitySearchQuery = "true";
}var entitySet0 = ObjectContext.LX_IMP_MFD_E14.Where(entitySearchQuery, entityParameters.ToArray()).OrderBy(entity0 => entity0.COO).ThenBy(entity0 => entity0.MF_ADICIONAL).ThenBy(entity0 => entity0.SERIE_ECF).ThenBy(entity0 => entity0.TIPO_REGISTRO).ThenBy(entity0 => entity0.USUARIO_ECF);
// The rows are ordered by the five key columns before projection, because LINQ to Entities needs a
// defined order before Skip; this also keeps pages stable between calls.
var ret = entitySet0.Select(entity0 => new LxImpMfdE14(){
AcresSubtotal = entity0.ACRES_SUBTOTAL,Ccf = entity0.CCF_,Coo = entity0.COO,CpfCnpj = entity0.CPF_CNPJ,DataIniDoc = entity0.DATA_INI_DOC,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,DocCancelado = entity0.DOC_CANCELADO,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,NomeCliente = entity0.NOME_CLIENTE,OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,SerieEcf = entity0.SERIE_ECF,Subtotal = entity0.SUBTOTAL,TipoAcres = entity0.TIPO_ACRES,TipoDesconto = entity0.TIPO_DESCONTO,TipoRegistro = entity0.TIPO_REGISTRO,UsuarioEcf = entity0.USUARIO_ECF,ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + (SqlFunctions.StringConvert((decimal)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO,TabelaRep = "LX_IMP_MFD_E14"
});
SetLxImpMfdE14BusinessFilter(ref ret, entitySearchList);
// Paging comes after every filter, so skip 20 and take 10 return rows 21 to 30 of the filtered,
// ordered result.
ret = ret.Skip(skip).Take(take);
LxImpMfdE14.OnSearching(ref ret, true, entitySearchList);
return ret;}

/// <summary>/// Método utilizado para retornar a quantidade de registros para paginação/// </summary>
[LxImpMfdE14QueryCustomAuthorization]
[LxImpMfdE14QueryCustomAuthorizationAuto]
[Invoke(HasSideEffects = true)]public int GetLxImpMfdE14Counting(string serializedEntitySearch)
{
if (!this.IsSecure)
{
    // Counting has no Json twin, so the name is compared exactly.
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLxImpMfdE14Counting")
    {
    }
    else
    {
        var authResult = new LxImpMfdE14QueryCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
string entitySearchQuery = string.Empty;List<ObjectParameter> entityParameters = new List<ObjectParameter>();var entitySearchListRec = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LxImpMfdE14), true);
entitySearchListRec.GetEntityQueryExpression( ref entitySearchQuery, entityParameters, "", "it", 0);
if(entitySearchQuery.IsNullOrEmpty()){
entitySearchQuery = "true";
}
// Only the Entity SQL predicate is applied here; the FiltroRep and TabelaRep filters and
// OnSearching are not part of the count.
var retFinal = ObjectContext.LX_IMP_MFD_E14.Where(entitySearchQuery, entityParameters.ToArray());
// Projecting to a constant before Count lets the database count rows without loading entity
// columns.
return retFinal.Select(entity => 1).Count();}

[Update]
[LxImpMfdE14UpdateCustomAuthorizationAuto]
[LxImpMfdE14UpdateCustomAuthorization]
public void UpdateLxImpMfdE14(LxImpMfdE14 entity)
{
// Called by base.Submit for each update entry; the check uses the update authorization attribute.
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLxImpMfdE14")
    {
    }
    else
    {
        var authResult = new LxImpMfdE14UpdateCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
// Applies the update with no original entity, so the change is built from the current values
// alone.
entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);}

[LxImpMfdE14InsertCustomAuthorizationAuto]
[Insert]
[LxImpMfdE14InsertCustomAuthorization]
public void InsertLxImpMfdE14(LxImpMfdE14 entity)
{
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLxImpMfdE14")
    {
    }
    else
    {
        var authResult = new LxImpMfdE14InsertCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
// Inserted entities get their database keys later, in Submit's RefreshKeys step.
entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);}

[LxImpMfdE14DeleteCustomAuthorizationAuto]
[LxImpMfdE14DeleteCustomAuthorization]
[Delete]
public void DeleteLxImpMfdE14(LxImpMfdE14 entity)
{
if (!this.IsSecure)
{
    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLxImpMfdE14")
    {
    }
    else
    {
        var authResult = new LxImpMfdE14DeleteCustomAuthorizationAutoAttribute().Authorize(this);
    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    {
        throw new DomainException(authResult.ErrorMessage);
    }
        this.IsSecure = true;
    }
}
// The delete is staged in the context and written by PersistChangeSet inside the transaction
// scope.
entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);}

}
}
