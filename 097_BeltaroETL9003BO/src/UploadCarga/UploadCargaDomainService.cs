/*
 * Serves file-load records over WCF RIA Services on top of an Entity Framework context.
 * LjEtlArquivo rows are read, filtered by a serialized list of EntitySearch conditions, paged,
 * counted and written. The SubmitResult, SubmitParameters and SubmitDelete queries return empty
 * lists, their counts return 1, and their write methods only authorize. Most query and write
 * methods share one guard: it checks a matching Auto authorization attribute unless the hosted
 * operation is the method itself, then sets IsSecure so later guarded calls on the instance skip
 * it. Writes go from SubmitData or SaveEntities into Submit, whose base pipeline calls
 * PersistChangeSet to open a read-committed TransactionScope. Submit then refreshes inserted keys,
 * may record temporary-to-real key pairs, completes the scope and disposes it, all on one ETL
 * context that is passed in or created lazily.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.UploadCarga
{
    // Implements application logic using the ETL context.
    [EnableClientAccess()]
    [UploadCargaDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewUploadCargaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class UploadCargaDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Raised only for the length of the Submit call made by SaveEntities. While it is true,
        /// Submit reads each entry's first key property before and after the key refresh and
        /// appends a DataKeyMapping to _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
    
        /// <summary>
        /// Holds the pairs for one SaveEntities call. SaveEntities clears it first and returns this
        /// same list instance, so a caller holding an earlier result sees it emptied and refilled
        /// by the next SaveEntities call on this service.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
                
        /// <summary>
        /// Context given to the four-argument constructor, or created on first need by
        /// CreateObjectContext. Once set, every later ObjectContext request reuses it, so queries,
        /// staged writes and saves all share one tracking context.
        /// </summary>
        private ETL dataContext;
    
        /// <summary>
        /// Used only when no context was supplied and CreateObjectContext has to build an
        /// ExtendedETL. The constructors that omit it pass an empty string.
        /// </summary>
        private string connectionString;
    
        /// <summary>
        /// Set to true when any authorization guard in this class succeeds. From then on every
        /// guarded method skips its check for the rest of this instance's life, and a caller that
        /// sets it beforehand skips all the checks.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Lets Initialize run its body at most once, so repeated calls from SubmitData keep the
        /// first DomainServiceContext and the custom authorization context.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// The change set most recently handled by Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet exposes it and it stays null until the first submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit. It
        /// is null outside a submit, and Submit's null checks are how it tells whether persistence
        /// was reached.
        /// </summary>
        private TransactionScope transactionScope;
          
        /// <summary>
        /// Passed with the connection string into ExtendedETL when CreateObjectContext builds the
        /// context; nothing else in this class reads it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Constructor        
        /// <summary>
        /// Uses an empty connection string and no context or headers, so a context built later by
        /// CreateObjectContext receives those values.
        /// </summary>
        public UploadCargaDomainService() 
            : this("", null, null)
        {            
        }

        public UploadCargaDomainService(string connectionString)
            : this(connectionString, null, null)
        {            
        }

        public UploadCargaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// With an existing ETL context, CreateObjectContext never builds one, so the empty
        /// connection string passed along has no effect.
        /// </summary>
        public UploadCargaDomainService(ETL dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every constructor ends here. It only stores the three values; the context is not touched
        /// until first use.
        /// </summary>
        public UploadCargaDomainService(string connectionString, ETL dataContext, Dictionary<string, string> headers)
        {            
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;            
        }
        #endregion

        /// <summary>
        /// Submits the given entries as one change set with key mapping switched on and returns the
        /// temporary-to-real key pairs Submit collected. An empty list returns null. A set that
        /// ends with errors, or never reaches persistence, returns the cleared and empty list.
        /// Ignore keeps the method off the service surface.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Empty input returns null before anything else runs, so the previous contents of
            // _keyMappings are left as they were.
            if (changeSetEntries.Count == 0) return null;

            // Clearing first keeps pairs from an earlier call out of this result.
            _keyMappings.Clear();

            // The flag has to be raised before Submit because Submit reads it inside its per-entry
            // loop. It is lowered afterwards so that SubmitData calls do not collect pairs.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;            
        }

        /// <summary>
        /// Runs the base initialization and then installs an AuthorizationContext built over
        /// UploadCargaServiceProvider for this instance. The _isInitialized guard makes this happen
        /// once, so a later call with a different context changes nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Assigned after base.Initialize so that this custom context is the one in place
                // for the rest of the instance's life.
                this.AuthorizationContext = new AuthorizationContext(new UploadCargaServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// The base service's ObjectContext property calls this method to get the context. It
        /// returns the stored context, and on first need creates an ExtendedETL from the connection
        /// string and headers.
        /// </summary>
        protected override ETL CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue lets long-running ETL commands go on without a
                // practical timeout.
                dataContext = new ExtendedETL(connectionString, Headers) { CommandTimeout = int.MaxValue };
                // Runs once on the newly built context, before it is stored and handed out, and
                // never on a context that was supplied to a constructor.
                dataContext.RefreshMetadata();
            }
            
            return dataContext;
        }                

        /// <summary>
        /// Returns the set stored by the latest Submit, or null before any submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// The new modifier hides any inherited GetEDM. The method hands out the shared context,
        /// which creates it through CreateObjectContext on first access.
        /// </summary>
        [Ignore]
        new public ETL GetEDM()
        {
            return this.ObjectContext;
        }
  
        /// <summary>
        /// Applies a change to the shared context through the entity's ApplyChanges, outside the
        /// change-set pipeline. Nothing here saves the context, so SaveCustomChanges or a later
        /// save has to follow.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity and its original into a change set with entry id 0. It then initializes
        /// with the given context and runs the full Submit path, including the transaction
        /// handling.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so
            // ChangeOperation.Insert becomes the string Insert and parses to
            // DomainOperation.Insert. A name with no DomainOperation counterpart makes Enum.Parse
            // throw ArgumentException before anything is submitted.
            var changedEntities = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize has to come before Submit so the service has a context and the custom
            // authorization in place; only the first call's context takes effect.
            Initialize(context);
            Submit(new ChangeSet(changedEntities));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and without submitting.
            if (entityChanges.Count == 0) return;

            var changedEntities = new List<ChangeSetEntry>();
            // Entry ids follow list positions, 0 to Count-1, so each entry in the change set has a
            // distinct id. Example: three changes get ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changedEntities.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            // Initialization happens only after the entries are built, so a failing Enum.Parse
            // above leaves the service uninitialized.
            Initialize(context);
            Submit(new ChangeSet(changedEntities));
        }

        /// <summary>
        /// Saves whatever is pending on the shared context directly, outside Submit. No
        /// TransactionScope from PersistChangeSet is opened, no keys are refreshed and no mappings
        /// are collected. AcceptAllChangesAfterSave resets tracked entries to unchanged after a
        /// successful save.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Triggered to validate pending changes for the domain operation.
        /// </summary>
        /// <param name="changeSet">The change operation.</param>
        /// <returns>A value indicating whether the save operation should continue.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here would make Submit return false before base.Submit runs, so
            // nothing would be authorized, validated or persisted.
            return true;
        }

        /// <summary>
        /// Triggered to handle saving changes for the domain operation.
        /// </summary>
        /// <param name="changeSet">The change operation.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Triggered to handle any work once changes have been saved to the database.
        /// </summary>
        /// <param name="changeSet">The change operation.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Triggered to handle transacting changes for the domain operation.
        /// </summary>
        /// <param name="changeSet">The change operation.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Triggered to handle any work once changes have been transacted to the database.
        /// </summary>
        /// <param name="changeSet">The change operation.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        
        }

        /// <summary>
        /// Submit stores and uses whatever this returns, so any reshaping of the change set before
        /// saving would go here. As written, it returns the set unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submit the changes that are specified by the provided change set.
        /// </summary>
        /// <param name="changeSet">Set of changes to submit.</param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Sends the set through the hooks and the base pipeline. If persistence opened a
            // transaction and the set has no errors, it refreshes inserted keys, records key pairs
            // when SaveEntities asked for them, and completes the transaction. The finally block
            // always disposes the scope. Any exception is rethrown as a DomainException built from
            // its message and its InnerException.
            bool result = false;

            try
            {
                // The set is stored before validation, so GetChangeSet reflects it even if a later
                // step fails. The parameter is replaced too, so every later step works on the
                // adjusted set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // An early false return still passes through finally, which disposes a scope only
                // if one exists. OnSavedChanges is skipped on this path.
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Runs before base.Submit, so it sees the set before the base pipeline authorizes,
                // validates and persists it.
                this.OnSavingChanges(changeSet);

                // The base pipeline calls PersistChangeSet, which opens transactionScope. If the
                // pipeline stops earlier, for example on validation errors, the scope stays null.
                result = base.Submit(changeSet);

                // A scope exists only if persistence ran. When the set has errors or no scope
                // exists, Complete is skipped, and the dispose in finally then rolls back any open
                // transaction.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These are shared across iterations and read only when _controlKeyMapping is
                    // true, in which case all three are reassigned for every entry.
                    object realValue = null, tapValue = null;
                    string keyField = string.Empty;
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property name is used, so for a composite key the
                            // pair records that single column.
                            keyField = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, this is the key value as it arrived in the
                            // change set.
                            tapValue = entry.Entity.GetPropertyValue(keyField);
                        }
                        
                        // RefreshKeys exists only on Beltaro.Data.Entity instances. Entities of
                        // other types are still mapped when mapping is on; their second read
                        // happens without a refresh.
                        if (entry.Entity is Beltaro.Data.Entity)
                        {
                            // Keys are refreshed only for entries whose operation is Insert. For
                            // updates and deletes the second key read follows no refresh.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Example: an inserted row whose key reads -1 before RefreshKeys and
                            // 57 after it yields a pair with TempValue -1, RealValue 57 and the
                            // entity type's full name.
                            realValue = entry.Entity.GetPropertyValue(keyField);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tapValue });
                        }
                    }

                    // Runs while the transaction is still open and before Complete, so work done
                    // here commits or rolls back together with the save.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope as successful; the commit happens when the
                    // finally block disposes it.
                    transactionScope.Complete();
                }               
            }
            catch (Exception exe)
            {
                // Envia exceção de banco de dados para o Messages proprio de DomainException
                throw new DomainException(exe.Message, exe.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope on every exit makes an uncompleted scope roll
                // back, and keeps a later Submit on this instance from finding a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when Submit neither threw nor returned early. By this point the
            // transaction has been committed or rolled back.
            this.OnSavedChanges(changeSet);

            // result is exactly what base.Submit returned; the key refresh and mapping above do
            // not change it.
            return result;
        }

        /// <summary>
        /// Persist the pending set of modifications.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts one, with
            // read-committed isolation. The scope is created before the base save so that the save
            // runs inside it; Submit completes and disposes it afterwards.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            // Uses the service's ChangeSet property, which holds the set now being persisted, not
            // the currentChangeSet field.
            this.OnTransactingChanges(this.ChangeSet);
            // The base implementation saves the shared context inside the new scope. If it throws,
            // Submit's finally disposes the scope without Complete, rolling the transaction back.
            bool result = base.PersistChangeSet();

            return result;
        }

        #region Filter Methods        

        #region Properties and Custom Methods

        #region LjEtlArquivo

        /// <summary>
        /// Gives the same result as GetMetaData. The two differ only in HasSideEffects; false lets
        /// this one be invoked by HTTP GET, while GetMetaData is invoked by POST.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(String entityName)
        {
            // Builds one descriptor for each recognized entity name and returns the list
            // serialized as a single string. A name that matches no block yields a serialized
            // empty list.
            List<BeltaroEntityReferenceInfo> infos = new List<BeltaroEntityReferenceInfo>();

            // Each block tests entityName against one fully qualified type name, and the blocks
            // are independent. Supporting another entity means adding a block of the same shape.
            if (entityName.InList("Beltaro.ETL9003.BO.UploadCarga.LjEtlArquivo"))
            {
                // The Clear, GetPaged and Counting method names are plain strings naming
                // operations of this service; renaming ClearLjEtlArquivo, GetPagedLjEtlArquivo or
                // GetLjEtlArquivoCounting requires changing them here too. Properties comes from
                // GetFunctionalPoints on the entity type, called with false.
                infos.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "LjEtlArquivo",
                        NameSpace = "Beltaro.ETL9003.BO.UploadCarga",
                        ParentClassName = null,
                        DisplayName = "LjEtlArquivo"
                        , ClearMethodName = "ClearLjEtlArquivo"
                        , QueryMethodName = "GetPagedLjEtlArquivo"
                        , CountingMethodName = "GetLjEtlArquivoCounting"
                        ,Properties = typeof(UploadCarga.LjEtlArquivo).GetFunctionalPoints(false)
                    }
                );
            }

            if (entityName.InList("Beltaro.ETL9003.BO.UploadCarga.SubmitResult"))
            {
                // The paged and counting operations named for this type return an empty list and a
                // fixed count of 1.
                infos.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "SubmitResult",
                        NameSpace = "Beltaro.ETL9003.BO.UploadCarga",
                        ParentClassName = null,
                        DisplayName = "SubmitResult"
                        , ClearMethodName = "ClearSubmitResult"
                        , QueryMethodName = "GetPagedSubmitResult"
                        , CountingMethodName = "GetSubmitResultCounting"
                        ,Properties = typeof(UploadCarga.SubmitResult).GetFunctionalPoints(false)
                    }
                );
            }

            if (entityName.InList("Beltaro.ETL9003.BO.UploadCarga.SubmitParameters"))
            {
                // As with SubmitResult, the named paged operation returns an empty list and the
                // counting one returns 1.
                infos.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "SubmitParameters",
                        NameSpace = "Beltaro.ETL9003.BO.UploadCarga",
                        ParentClassName = null,
                        DisplayName = "SubmitParameters"
                        , ClearMethodName = "ClearSubmitParameters"
                        , QueryMethodName = "GetPagedSubmitParameters"
                        , CountingMethodName = "GetSubmitParametersCounting"
                        ,Properties = typeof(UploadCarga.SubmitParameters).GetFunctionalPoints(false)
                    }
                );
            }

            if (entityName.InList("Beltaro.ETL9003.BO.UploadCarga.SubmitDelete"))
            {
                // Same descriptor shape for SubmitDelete; its named paged operation returns an
                // empty list and its counting operation returns 1.
                infos.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "SubmitDelete",
                        NameSpace = "Beltaro.ETL9003.BO.UploadCarga",
                        ParentClassName = null,
                        DisplayName = "SubmitDelete"
                        , ClearMethodName = "ClearSubmitDelete"
                        , QueryMethodName = "GetPagedSubmitDelete"
                        , CountingMethodName = "GetSubmitDeleteCounting"
                        ,Properties = typeof(UploadCarga.SubmitDelete).GetFunctionalPoints(false)
                    }
                );
            }
            // The descriptors go back as one serialized string rather than as entities, so the
            // caller must deserialize the list itself.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(infos);
        }
                
        /// <summary>
        /// Returns a single new, empty "LjEtlArquivo" entity
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivo> ClearJsonLjEtlArquivo()
        {
            // Json twin of ClearLjEtlArquivo; the two differ only in the HasSideEffects flag,
            // which is false here.
            return ClearLjEtlArquivo();
        }

        /// <summary>
        /// Returns a single new, empty "LjEtlArquivo" entity
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
        {
            // No query and no authorization run. Each call returns a fresh one-item list holding a
            // default-constructed LjEtlArquivo.
            return new List<LjEtlArquivo>() {new LjEtlArquivo()};
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivo()
        {
            // Delegates to GetLjEtlArquivo. When this is the hosted operation its name is in that
            // method's list, so the explicit check there is skipped and only the attributes on
            // this method apply.
            return GetLjEtlArquivo();
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivo()
        {
    
            // This guard is repeated in most query and write methods here. It is skipped once
            // IsSecure is true, and also when the operation being served is this method or its
            // Json twin.
            if (!IsSecure)
            {
                // Commas are added on both sides before the lookup so that only whole names match.
                // Example: GetLjEtlArquivo becomes ,GetLjEtlArquivo, and is found.
                // GetLjEtlArquivoNoAssociations becomes ,GetLjEtlArquivoNoAssociations, and is
                // not, so the check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivo,GetJsonLjEtlArquivo,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Reached for direct server calls, for calls without an authorization or
                    // service context, and for calls made during another operation. A new Auto
                    // attribute instance is evaluated against this service.
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with that result's error
                        // message, before any database access.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // After one success, later guarded calls on this instance skip their checks,
                    // whatever entity or operation they belong to.
                    this.IsSecure = true;
                }       
            }

            // Returns a deferred query over every LJ_ETL_ARQUIVO row, projected into LjEtlArquivo.
            // Nothing runs until the result is enumerated, so query options can still be composed
            // onto it.
            var result = from ent in this.ObjectContext.LJ_ETL_ARQUIVO
                // Entity
                select new LjEtlArquivo
                {
                    // Each column maps one-to-one onto a property of the same meaning. The same
                    // projection appears in four other methods and has to stay in step with them.
                    CodigoFilialFk = ent.CODIGO_FILIAL_FK,
                    DataHoraCriacao = ent.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = ent.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = ent.ID_ETL_ARQUIVO,
                    IdEtlTipo = ent.ID_ETL_TIPO,
                    PrefixoErpOrigem = ent.PREFIXO_ERP_ORIGEM,
                    Processado = ent.PROCESSADO,
                    Versao = ent.VERSAO,
                    XmlArquivo = ent.XML_ARQUIVO,
                };

            return result;
        }
        
        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociations()
        {
            // Json twin of GetLjEtlArquivoNoAssociations; its operation name is in that method's
            // list, so the explicit check there is skipped.
            return GetLjEtlArquivoNoAssociations();
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoNoAssociations()
        {
    
            // The name list here holds only the NoAssociations pair. A call reached while
            // GetLjEtlArquivo is the hosted operation therefore runs the explicit check.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivoNoAssociations,GetJsonLjEtlArquivoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Returns the same rows and projection as GetLjEtlArquivo. The body differs only in
            // the operation names the guard accepts.
            var result = from ent in this.ObjectContext.LJ_ETL_ARQUIVO
                // Entity
                select new LjEtlArquivo
                {
                    CodigoFilialFk = ent.CODIGO_FILIAL_FK,
                    DataHoraCriacao = ent.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = ent.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = ent.ID_ETL_ARQUIVO,
                    IdEtlTipo = ent.ID_ETL_TIPO,
                    PrefixoErpOrigem = ent.PREFIXO_ERP_ORIGEM,
                    Processado = ent.PROCESSADO,
                    Versao = ent.VERSAO,
                    XmlArquivo = ent.XML_ARQUIVO,
                };

            return result;
        }

        #endregion

        #region SubmitResult

        
        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitResult> GetJsonSubmitResult()
        {
            // Json twin of GetSubmitResult, whose name list contains this operation, so the
            // explicit check is skipped when this is the hosted call.
            return GetSubmitResult();
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResult()
        {
    
            if (!IsSecure)
            {
                // Same guard, using the SubmitResult query Auto attribute and the GetSubmitResult
                // pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitResult,GetJsonSubmitResult,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitResultQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // No data source is read: after authorization the result is always a new empty list.
            IEnumerable<SubmitResult> result = new List<SubmitResult>();
            
            return result;
        }
        
        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitResult> GetJsonSubmitResultNoAssociations()
        {
            // Json twin of GetSubmitResultNoAssociations.
            return GetSubmitResultNoAssociations();
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResultNoAssociations()
        {
    
            if (!IsSecure)
            {
                // Accepts only the NoAssociations pair of SubmitResult names before falling back
                // to the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitResultNoAssociations,GetJsonSubmitResultNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitResultQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Same empty result as GetSubmitResult once authorization passes.
            IEnumerable<SubmitResult> result = new List<SubmitResult>();
            
            return result;
        }
        
        #endregion
        
        #region SubmitParameters

        
        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitParameters> GetJsonSubmitParameters()
        {
            // Json twin of GetSubmitParameters; as with the other twins, it returns whatever that
            // method returns.
            return GetSubmitParameters();
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParameters()
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetSubmitParameters pair of names, using the SubmitParameters
                // query Auto attribute.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitParameters,GetJsonSubmitParameters,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitParametersQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // After authorization the method returns a new empty list; no database access happens.
            IEnumerable<SubmitParameters> result = new List<SubmitParameters>();
            
            return result;
        }
        
        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitParameters> GetJsonSubmitParametersNoAssociations()
        {
            // Json twin of GetSubmitParametersNoAssociations.
            return GetSubmitParametersNoAssociations();
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParametersNoAssociations()
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations pair of SubmitParameters names skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitParametersNoAssociations,GetJsonSubmitParametersNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitParametersQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Empty result, the same as GetSubmitParameters.
            IEnumerable<SubmitParameters> result = new List<SubmitParameters>();
            
            return result;
        }
        
        #endregion
        
        #region SubmitDelete

        
        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitDelete> GetJsonSubmitDelete()
        {
            // Json twin of GetSubmitDelete.
            return GetSubmitDelete();
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDelete()
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetSubmitDelete pair of names, using the SubmitDelete query
                // Auto attribute.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitDelete,GetJsonSubmitDelete,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // After authorization the method returns a new empty list; nothing is queried.
            IEnumerable<SubmitDelete> result = new List<SubmitDelete>();
            
            return result;
        }
        
        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitDelete> GetJsonSubmitDeleteNoAssociations()
        {
            // Json twin of GetSubmitDeleteNoAssociations.
            return GetSubmitDeleteNoAssociations();
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Unpaged for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDeleteNoAssociations()
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations pair of SubmitDelete names skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitDeleteNoAssociations,GetJsonSubmitDeleteNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Empty result, the same as GetSubmitDelete.
            IEnumerable<SubmitDelete> result = new List<SubmitDelete>();
            
            return result;
        }
        
        #endregion

        #endregion

        #region By Entity Search

        /// <summary>
        /// Saves the specified SearchDefinition string (Json) to the output cache using the specified fragment name.
        /// </summary>
        /// <param name="entitySearchId">The System.Guid id that the method associates with the search string</param>
        /// <param name="searchDefinition">The string the method associates with the entitySearchId</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form. The ById
            // queries below read it back with the same key, so a client can register a long search
            // once and then refer to it by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry keyed by the same Guid string that AddEntitySearchId used.
            entitySearchId.ToString().RemoveWebCache();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(Guid entitySearchId)
        {
            // The cache entry is read with as string, so a missing entry or a non-string value
            // passes null on as the search. These ById methods carry no authorization attributes.
            // The check happens inside the called search method, because this operation's name is
            // not in its list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, routed to the NoAssociations search, which also runs its
            // explicit authorization check.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchId(Guid entitySearchId)
        {
            // For SubmitResult the looked-up search ends in an empty list after authorization.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitResultByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup; the NoAssociations SubmitResult search returns an empty list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitResultByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParametersByEntitySearchId(Guid entitySearchId)
        {
            // Routes the cached search to GetSubmitParametersByEntitySearch, which authorizes and
            // returns an empty list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitParametersByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParametersByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup; the NoAssociations SubmitParameters search returns an empty
            // list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitParametersByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByEntitySearchId(Guid entitySearchId)
        {
            // Routes the cached search to GetSubmitDeleteByEntitySearch, which authorizes and
            // returns an empty list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitDeleteByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup; the NoAssociations SubmitDelete search returns an empty list.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetSubmitDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #region By Example

        [Ignore]
        public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
        {
            // Turns the example entity's values into EntitySearch conditions and serializes them.
            // The string then goes to the serialized search, which parses it back, so example
            // searches and client searches share one filter path.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
        {
            // Same round trip as GetLjEtlArquivoByExample, ending in the NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitResult> GetSubmitResultByExample(SubmitResult entity)
        {
            // Builds and serializes conditions from the example, but the SubmitResult search it
            // feeds returns an empty list.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitResultByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitResult> GetSubmitResultByExampleNoAssociations(SubmitResult entity)
        {
            // Same round trip for SubmitResult without associations; the result is empty.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitResultByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitParameters> GetSubmitParametersByExample(SubmitParameters entity)
        {
            // Example search for SubmitParameters; the target method returns an empty list after
            // authorization.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitParametersByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitParameters> GetSubmitParametersByExampleNoAssociations(SubmitParameters entity)
        {
            // Same round trip for SubmitParameters without associations; the result is empty.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitParametersByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByExample(SubmitDelete entity)
        {
            // Example search for SubmitDelete; the target method returns an empty list after
            // authorization.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitDeleteByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByExampleNoAssociations(SubmitDelete entity)
        {
            // Same round trip for SubmitDelete without associations; the result is empty.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetSubmitDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion        

        #region Search Methods
        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearch(String serializedEntitySearch)
        {
            // Json twin of GetLjEtlArquivoByEntitySearch; it reaches the same filter building with
            // the same string.
            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearch(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Accepts the ByEntitySearch pair of names. Calls arriving through the ById or
                // ByExample methods run the explicit check, because their operation names are not
                // listed.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivoByEntitySearch,GetJsonLjEtlArquivoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // A null or empty search string means no conditions, so every row matches. Otherwise
            // the string is deserialized into a list of EntitySearch.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Rewrites the entries against the LjEtlArquivo type before the filter is built, and
            // the returned list replaces the parsed one.
            queryEntries = EntitySearch.ReplaceFieldToFilterDataKey(queryEntries, typeof(LjEtlArquivo), true);
            // Builds an Entity SQL predicate into filter and adds its values to parameters, using
            // it as the row alias, which is the default alias ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(queryEntries, ref filter, parameters, "", "it", 0);

            // With no conditions the predicate stays empty. Where needs a predicate, so the
            // literal true selects all rows.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // The string overload of Where takes Entity SQL plus ObjectParameter values, so
            // condition values travel as parameters rather than as text in the predicate.
            var queryable = this.ObjectContext.LJ_ETL_ARQUIVO.Where(filter, parameters.ToArray());

            // The projection over the filtered set stays deferred, just like the unfiltered query
            // in GetLjEtlArquivo.
            var result = from ent in queryable
                // Entity
                select new LjEtlArquivo
                {
                    CodigoFilialFk = ent.CODIGO_FILIAL_FK,
                    DataHoraCriacao = ent.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = ent.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = ent.ID_ETL_ARQUIVO,
                    IdEtlTipo = ent.ID_ETL_TIPO,
                    PrefixoErpOrigem = ent.PREFIXO_ERP_ORIGEM,
                    Processado = ent.PROCESSADO,
                    Versao = ent.VERSAO,
                    XmlArquivo = ent.XML_ARQUIVO,
                };

            return result;
        }
        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Json twin of the NoAssociations search; same string, same filter path.
            return GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations ByEntitySearch pair skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivoByEntitySearchNoAssociations,GetJsonLjEtlArquivoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // Null or empty input means no conditions; any other string is deserialized into the
            // condition list.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Same rewrite against LjEtlArquivo as in the associated search, so both forms filter
            // identically for the same string.
            queryEntries = EntitySearch.ReplaceFieldToFilterDataKey(queryEntries, typeof(LjEtlArquivo), true);
            // Fills filter and parameters using the alias it.
            ObjectContextExtensions.GetEntityQueryExpression(queryEntries, ref filter, parameters, "", "it", 0);

            // An empty predicate is replaced by true so that Where still receives a valid
            // condition.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // Parameterized Entity SQL filter on LJ_ETL_ARQUIVO; the result is unordered, unlike
            // the paged search.
            var queryable = this.ObjectContext.LJ_ETL_ARQUIVO.Where(filter, parameters.ToArray());

            var result = from ent in queryable
                // Entity
                select new LjEtlArquivo
                {
                    CodigoFilialFk = ent.CODIGO_FILIAL_FK,
                    DataHoraCriacao = ent.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = ent.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = ent.ID_ETL_ARQUIVO,
                    IdEtlTipo = ent.ID_ETL_TIPO,
                    PrefixoErpOrigem = ent.PREFIXO_ERP_ORIGEM,
                    Processado = ent.PROCESSADO,
                    Versao = ent.VERSAO,
                    XmlArquivo = ent.XML_ARQUIVO,
                };

            return result;
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitResult> GetJsonSubmitResultByEntitySearch(String serializedEntitySearch)
        {
            // Json twin of the SubmitResult search.
            return GetSubmitResultByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearch(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the SubmitResult ByEntitySearch pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitResultByEntitySearch,GetJsonSubmitResultByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitResultQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The search string is deserialized here, but the result below is an empty list
            // whatever conditions it holds.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitResult> result = new List<SubmitResult>();
            
            return result;
        }
        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitResult> GetJsonSubmitResultByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Json twin of the NoAssociations SubmitResult search.
            return GetSubmitResultByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations SubmitResult search pair skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitResultByEntitySearchNoAssociations,GetJsonSubmitResultByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitResultQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet the returned list is empty regardless of its
            // conditions.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitResult> result = new List<SubmitResult>();
            
            return result;
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitParameters> GetJsonSubmitParametersByEntitySearch(String serializedEntitySearch)
        {
            // Json twin of the SubmitParameters search.
            return GetSubmitParametersByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParametersByEntitySearch(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the SubmitParameters ByEntitySearch pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitParametersByEntitySearch,GetJsonSubmitParametersByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitParametersQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet the returned list is empty regardless of its
            // conditions.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitParameters> result = new List<SubmitParameters>();
            
            return result;
        }
        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitParameters> GetJsonSubmitParametersByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Json twin of the NoAssociations SubmitParameters search.
            return GetSubmitParametersByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetSubmitParametersByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations SubmitParameters search pair skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitParametersByEntitySearchNoAssociations,GetJsonSubmitParametersByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitParametersQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet the returned list is empty regardless of its
            // conditions.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitParameters> result = new List<SubmitParameters>();
            
            return result;
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitDelete> GetJsonSubmitDeleteByEntitySearch(String serializedEntitySearch)
        {
            // Json twin of the SubmitDelete search.
            return GetSubmitDeleteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByEntitySearch(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the SubmitDelete ByEntitySearch pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitDeleteByEntitySearch,GetJsonSubmitDeleteByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet the returned list is empty regardless of its
            // conditions.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitDelete> result = new List<SubmitDelete>();
            
            return result;
        }
        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitDelete> GetJsonSubmitDeleteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Json twin of the NoAssociations SubmitDelete search.
            return GetSubmitDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client (CLR for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetSubmitDeleteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
            if (!IsSecure)
            {
                // Only the NoAssociations SubmitDelete search pair skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetSubmitDeleteByEntitySearchNoAssociations,GetJsonSubmitDeleteByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet the returned list is empty regardless of its
            // conditions.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitDelete> result = new List<SubmitDelete>();
            
            return result;
        }
        #endregion

        #region Paged Methods   

        #region LjEtlArquivo

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client paged (Json for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonPagedLjEtlArquivo(String serializedEntitySearch, int skip, int take)
        {
            // Json twin of the paged search; the skip and take values are passed through
            // unchanged.
            return GetPagedLjEtlArquivo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Search for "LjEtlArquivo" entities corresponding to the search conditions specified by the client paged (CLR for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetPagedLjEtlArquivo(String serializedEntitySearch, int skip, int take)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetPagedLjEtlArquivo pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEtlArquivo,GetJsonPagedLjEtlArquivo,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // A null or empty string again means no conditions, so paging runs over every row.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Same rewrite and predicate building as the unpaged search, so a page always comes
            // from the set GetLjEtlArquivoByEntitySearch would return.
            queryEntries = EntitySearch.ReplaceFieldToFilterDataKey(queryEntries, typeof(LjEtlArquivo), true);
            ObjectContextExtensions.GetEntityQueryExpression(queryEntries, ref filter, parameters, "", "it", 0);

            // An empty predicate becomes true, matching all rows.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // Ordering by ID_ETL_ARQUIVO gives pages a stable sequence, and LINQ to Entities
            // requires sorted input before Skip. Example: skip 20 and take 10 return the 21st to
            // 30th matching rows in ascending ID order.
            var queryable = this.ObjectContext.LJ_ETL_ARQUIVO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_ARQUIVO);

            // Skip and Take come after the projection but still form part of the single deferred
            // database query.
            var result = (from ent in queryable
                // Entity
                select new LjEtlArquivo
                {
                    CodigoFilialFk = ent.CODIGO_FILIAL_FK,
                    DataHoraCriacao = ent.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = ent.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = ent.ID_ETL_ARQUIVO,
                    IdEtlTipo = ent.ID_ETL_TIPO,
                    PrefixoErpOrigem = ent.PREFIXO_ERP_ORIGEM,
                    Processado = ent.PROCESSADO,
                    Versao = ent.VERSAO,
                    XmlArquivo = ent.XML_ARQUIVO,
                }).Skip(skip).Take(take);

            return result;
        }
        
        /// <summary>
        /// Return total of entities corresponding to search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [InvokeAttribute(HasSideEffects = true)]
        public int GetLjEtlArquivoCounting(String serializedEntitySearch)
        {
    
            // Only its own name is listed here, because the counting operation has no Json twin.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivoCounting,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Same parsing rule: null or empty means count every row.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Same rewrite and predicate as GetPagedLjEtlArquivo, so the count and the pages agree
            // for one search string.
            queryEntries = EntitySearch.ReplaceFieldToFilterDataKey(queryEntries, typeof(LjEtlArquivo), true);
            ObjectContextExtensions.GetEntityQueryExpression(queryEntries, ref filter, parameters, "", "it", 0);

            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // No ordering is applied, since a count does not depend on row order.
            var queryable = this.ObjectContext.LJ_ETL_ARQUIVO.Where(filter, parameters.ToArray());

            // Count runs immediately as one database count over the filtered set. Example: 45
            // matches with a take of 10 give five pages, the last holding 5 rows.
            return queryable.Select(entity => 1).Count();
        }
        #endregion   
        
        #region SubmitResult

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client paged (Json for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitResult> GetJsonPagedSubmitResult(String serializedEntitySearch, int skip, int take)
        {
            // Json twin of the paged SubmitResult search.
            return GetPagedSubmitResult(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Search for "SubmitResult" entities corresponding to the search conditions specified by the client paged (CLR for POCO Models)
        /// </summary>
        [SubmitResultQueryCustomAuthorization]
        [SubmitResultQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitResult> GetPagedSubmitResult(String serializedEntitySearch, int skip, int take)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetPagedSubmitResult pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedSubmitResult,GetJsonPagedSubmitResult,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitResultQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, yet skip and take act on nothing, because the result is
            // always empty.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitResult> result = new List<SubmitResult>();
            
            return result;
        }
        
        /// <summary>
        /// Return total of entities corresponding to search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetSubmitResultCounting(String serializedEntitySearch)
        {
            // Returns 1 whatever the search string, and runs no authorization check because the
            // method has no guard.
            return 1;
        }
        #endregion   
        
        #region SubmitParameters

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client paged (Json for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitParameters> GetJsonPagedSubmitParameters(String serializedEntitySearch, int skip, int take)
        {
            // Json twin of the paged SubmitParameters search.
            return GetPagedSubmitParameters(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Search for "SubmitParameters" entities corresponding to the search conditions specified by the client paged (CLR for POCO Models)
        /// </summary>
        [SubmitParametersQueryCustomAuthorization]
        [SubmitParametersQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitParameters> GetPagedSubmitParameters(String serializedEntitySearch, int skip, int take)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetPagedSubmitParameters pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedSubmitParameters,GetJsonPagedSubmitParameters,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitParametersQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, and the result is an empty list regardless of skip and
            // take.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitParameters> result = new List<SubmitParameters>();
            
            return result;
        }
        
        /// <summary>
        /// Return total of entities corresponding to search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetSubmitParametersCounting(String serializedEntitySearch)
        {
            // Fixed count of 1 with no guard, regardless of the search string.
            return 1;
        }
        #endregion   
        
        #region SubmitDelete

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client paged (Json for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SubmitDelete> GetJsonPagedSubmitDelete(String serializedEntitySearch, int skip, int take)
        {
            // Json twin of the paged SubmitDelete search.
            return GetPagedSubmitDelete(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Search for "SubmitDelete" entities corresponding to the search conditions specified by the client paged (CLR for POCO Models)
        /// </summary>
        [SubmitDeleteQueryCustomAuthorization]
        [SubmitDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<SubmitDelete> GetPagedSubmitDelete(String serializedEntitySearch, int skip, int take)
        {
    
            if (!IsSecure)
            {
                // Guard keyed to the GetPagedSubmitDelete pair of names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedSubmitDelete,GetJsonPagedSubmitDelete,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new SubmitDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                                       
            // The string is deserialized, and the result is an empty list regardless of skip and
            // take.
            List<EntitySearch> queryEntries = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<SubmitDelete> result = new List<SubmitDelete>();
            
            return result;
        }
        
        /// <summary>
        /// Return total of entities corresponding to search conditions specified by the client (Json for POCO Models)
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetSubmitDeleteCounting(String serializedEntitySearch)
        {
            // Fixed count of 1 with no guard, regardless of the search string.
            return 1;
        }
        #endregion   
        #endregion

        #endregion

        #endregion

        #region Insert Update Methods

        #region LjEtlArquivo
        /// <summary>
        /// The submit pipeline calls this for each Update entry of LjEtlArquivo. Write guards
        /// compare the operation name with plain equality, since write operations have no Json
        /// twin.
        /// </summary>
        [LjEtlArquivoUpdateCustomAuthorization]
        [LjEtlArquivoUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
    
            // The check is skipped once IsSecure is set, for example by an earlier query on the
            // same instance.
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjEtlArquivo")
                {
                    // Uses the LjEtlArquivo update Auto attribute. A refusal throws a
                    // DomainException, which Submit rewraps as a DomainException and the pending
                    // transaction is rolled back.
                    AuthorizationResult authorizationResult = new LjEtlArquivoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Passes null for the original entity, unlike AddCustomChanges, which forwards one.
            // The change is applied to the shared context and written when PersistChangeSet saves
            // it inside the transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);                                
        }
        /// <summary>
        /// Called for each Insert entry of LjEtlArquivo, under the same guard pattern keyed to
        /// InsertLjEtlArquivo.
        /// </summary>
        [LjEtlArquivoInsertCustomAuthorization]
        [LjEtlArquivoInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjEtlArquivo")
                {
                    // Uses the LjEtlArquivo insert Auto attribute, so insert permission is checked
                    // separately from update and delete permission.
                    AuthorizationResult authorizationResult = new LjEtlArquivoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // If this entity derives from Beltaro.Data.Entity, Submit calls RefreshKeys on it
            // after the save, and the refreshed key is what SaveEntities reports as RealValue.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);                                
        }
        /// <summary>
        /// Called for each Delete entry of LjEtlArquivo, guarded by its own operation name and
        /// attribute.
        /// </summary>
        [LjEtlArquivoDeleteCustomAuthorization]
        [LjEtlArquivoDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjEtlArquivo")
                {
                    // Uses the LjEtlArquivo delete Auto attribute.
                    AuthorizationResult authorizationResult = new LjEtlArquivoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }

            // Applies the deletion to the shared context, which PersistChangeSet then saves within
            // the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);                                
        }
        #endregion  
        #region SubmitResult
        /// <summary>
        /// Only authorizes. No change is applied to the context, so an Update entry for
        /// SubmitResult persists nothing.
        /// </summary>
        [SubmitResultUpdateCustomAuthorization]
        [SubmitResultUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateSubmitResult(SubmitResult entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateSubmitResult")
                {
                    // Uses the SubmitResult update Auto attribute; passing it only sets IsSecure.
                    AuthorizationResult authorizationResult = new SubmitResultUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; an Insert entry for SubmitResult stages nothing on the context.
        /// </summary>
        [SubmitResultInsertCustomAuthorization]
        [SubmitResultInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertSubmitResult(SubmitResult entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertSubmitResult")
                {
                    // Uses the SubmitResult insert Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitResultInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; a Delete entry for SubmitResult removes nothing.
        /// </summary>
        [SubmitResultDeleteCustomAuthorization]
        [SubmitResultDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteSubmitResult(SubmitResult entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteSubmitResult")
                {
                    // Uses the SubmitResult delete Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitResultDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        #endregion  
        #region SubmitParameters
        /// <summary>
        /// Only authorizes; an Update entry for SubmitParameters stages nothing.
        /// </summary>
        [SubmitParametersUpdateCustomAuthorization]
        [SubmitParametersUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateSubmitParameters(SubmitParameters entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateSubmitParameters")
                {
                    // Uses the SubmitParameters update Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitParametersUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; an Insert entry for SubmitParameters stages nothing.
        /// </summary>
        [SubmitParametersInsertCustomAuthorization]
        [SubmitParametersInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertSubmitParameters(SubmitParameters entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertSubmitParameters")
                {
                    // Uses the SubmitParameters insert Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitParametersInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; a Delete entry for SubmitParameters removes nothing.
        /// </summary>
        [SubmitParametersDeleteCustomAuthorization]
        [SubmitParametersDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteSubmitParameters(SubmitParameters entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteSubmitParameters")
                {
                    // Uses the SubmitParameters delete Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitParametersDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        #endregion  
        #region SubmitDelete
        /// <summary>
        /// Only authorizes; an Update entry for SubmitDelete stages nothing.
        /// </summary>
        [SubmitDeleteUpdateCustomAuthorization]
        [SubmitDeleteUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateSubmitDelete(SubmitDelete entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateSubmitDelete")
                {
                    // Uses the SubmitDelete update Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitDeleteUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; an Insert entry for SubmitDelete stages nothing.
        /// </summary>
        [SubmitDeleteInsertCustomAuthorization]
        [SubmitDeleteInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertSubmitDelete(SubmitDelete entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertSubmitDelete")
                {
                    // Uses the SubmitDelete insert Auto attribute.
                    AuthorizationResult authorizationResult = new SubmitDeleteInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        /// <summary>
        /// Only authorizes; a Delete entry for SubmitDelete removes nothing from the context.
        /// </summary>
        [SubmitDeleteDeleteCustomAuthorization]
        [SubmitDeleteDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteSubmitDelete(SubmitDelete entity)
        {
    
            if (!IsSecure)
            {
                // Web Site: faz a validação
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteSubmitDelete")
                {
                    // Uses the SubmitDelete delete Auto attribute. As in every guard here, success
                    // sets IsSecure for the rest of the instance's life.
                    AuthorizationResult authorizationResult = new SubmitDeleteDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }       
            }
                            
        }
        #endregion  
        #endregion

    }
}
