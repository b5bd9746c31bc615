/*
 * Serves the CREDENCIADORA_CARTAO table and its child table CREDENCIADORA_CARTAO_EXCESSAO through
 * a WCF RIA Services domain service built on an Entity Framework ObjectContext. Queries turn rows
 * into CredenciadoraCartao and CredenciadoraCartaoExcessao objects, and Insert, Update and Delete
 * methods apply client changes back to the context. The search variants take a serialized
 * EntitySearch list and turn it into an Entity SQL predicate with parameters. They can then add
 * paging, counting, or LINQ filters on the computed FiltroRep and TabelaRep fields. Saving runs
 * through Submit: it reshapes the change set, lets the base run the operation methods and
 * PersistChangeSet, then refreshes generated keys inside the TransactionScope that
 * PersistChangeSet opened, and completes it. All queries and writes share one IsSecure flag per
 * instance, so the first explicit authorization that succeeds covers every later nested call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlSat
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// An instance holds state that spans several calls: the lazily created context, the
    /// TransactionScope that stays open between PersistChangeSet and the end of Submit, the last
    /// change set, the key-mapping switch and IsSecure. Because every method shares these fields,
    /// calls on one instance run as a single sequence, not in parallel.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlSatDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Controle de Autenticação
        /// <summary>
        /// Once true, every query and write method below skips its own authorization check. It
        /// becomes true after the first explicit Authorize call succeeds and nothing in this class
        /// resets it, so it lasts for the life of the instance. Code that creates the service can
        /// also set it beforehand to skip the checks.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Stored by the constructor and handed to ExtendedPOS9531 when CreateObjectContext builds
        /// the context, so it must be set before ObjectContext is first touched.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #endregion Controle de Autenticação

        #region Controle de Tipo de Campo Alterado
        /// <summary>
        /// True only while SaveEntities runs its Submit; it tells Submit to record the key values
        /// of each saved entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit during SaveEntities, one DataKeyMapping per change-set entry in entry
        /// order. It is cleared at the start of every SaveEntities call and handed to the caller as
        /// this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion Controle de Tipo de Campo Alterado

        #region Metodos
        /// <summary>
        /// This constructor is used when we do not want to specify a connection string.  It looks for a connection
        /// in the web.config with the same name as the LinqToEntitiesDomainService<TModel>.
        /// </summary>
        public LjEtlSatDomainService()
            : this("", null, null)
        { }

        /// <summary>
        /// This constructor is used when a connection string is loaded/created outside the domain service.
        /// It allows us to override what the connection is used.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public LjEtlSatDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        /// <summary>
        /// This constructor is used when we do not want to specify a connection string.  It looks for a connection
        /// in the web.config with the same name as the LinqToEntitiesDomainService<TModel>.
        /// </summary>
        public LjEtlSatDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// This constructor is used with injection of an ObjectContext.  It allows the context
        /// to be initialized outside the domain service.
        /// </summary>
        /// <param name="dataContext">The object context.</param>
        public LjEtlSatDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// Every other constructor ends here. Nothing is built yet: the connection string and the
        /// optional injected context are only stored. CreateObjectContext uses an injected context
        /// when present and only builds its own when dataContext is null.
        /// </summary>
        public LjEtlSatDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a batch and reports, per entry, the value of the entity's first key property
        /// before and after the key refresh, so a caller can map the keys it sent to the keys that
        /// were stored. An empty list returns null, not an empty list. The flag is raised only
        /// around this Submit, so ordinary submissions record nothing.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Cleared first so the result holds only this batch's mappings, never leftovers from
            // an earlier call.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // The returned list is the service's own field, so the next SaveEntities call also
            // empties the list the caller holds; copy it if it must outlive that call.
            return _keyMappings;
        }

        /// <summary>
        /// The _isInitialized guard makes this run once per instance, even though the SubmitData
        /// methods call Initialize before every Submit and the framework may already have called
        /// it. The base AuthorizationContext is then replaced by one built over
        /// LjEtlSatServiceProvider for this instance. The query and write guards below test it for
        /// null to decide whether to run their own checks.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                AuthorizationContext = new AuthorizationContext(new LjEtlSatServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// dataContext holds either the context injected by a constructor or the one
        /// CreateObjectContext builds. connectionString is read only by that builder, and
        /// _isInitialized keeps Initialize from running twice.
        /// </summary>
        private POS9531 dataContext = null;
        private string connectionString;
        private bool _isInitialized;
        /// <summary>
        /// Called by the base class the first time ObjectContext is needed. A new ExtendedPOS9531
        /// is built from the stored connection string and Headers only when no context was
        /// injected. It is then cached, so GetEDM, the custom-change methods and every query share
        /// one context and its change tracking.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of Int32.MaxValue seconds means long-running queries and saves
                // are in practice never cut off by the client.
                dataContext = new ExtendedPOS9531(connectionString, this.Headers)
                {
                    CommandTimeout = Int32.MaxValue
                };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Set at the start of every Submit to the change set returned by AdjustHierarchyForSaving,
        /// and kept after Submit returns. GetChangeSet hands it to code outside the domain service,
        /// and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name through Enum.Parse, so
            // each operation's name must exist in both enums; a name that DomainOperation lacks
            // makes Enum.Parse throw ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntry = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must come before Submit so the base service has its context and this
            // class's AuthorizationContext; repeated calls are absorbed by the _isInitialized
            // guard.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntry));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so nothing is set up or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions from 0 to Count-1, so every id in the change set
                // is unique; three changes get ids 0, 1 and 2. Operations are mapped by name
                // exactly as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))); ;
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hooks run in this order. OnValidatingChanges comes first, and a false result ends Submit
        /// with false before anything is written. Then come OnSavingChanges, OnTransactingChanges
        /// inside the new transaction, OnTransactedChanges just before the transaction completes,
        /// and OnSavedChanges after the scope is gone.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, while no operation method has touched the context yet.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when Submit finished without an exception, after the transaction scope has
        /// been disposed; it still runs when the change set carries errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs inside the TransactionScope that PersistChangeSet has just opened, before the base
        /// writes anything.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors, after key refresh and before Complete, so
        /// work done here still belongs to the same transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Each entry whose entity is a plain CredenciadoraCartao and that arrived with no
        /// association data (both Associations and OriginalAssociations null) adjusts itself and
        /// the change set through its own AdjustHierarchyForSaving. The runtime type-name test
        /// leaves out subclasses with a different name. If any call reports a change, a new
        /// ChangeSet is built over the same entries and the rest of Submit uses it; otherwise the
        /// given set is returned unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var hasChange = false;
            // ToList takes a snapshot, so the loop below walks a fixed list even if the calls it
            // makes alter the change set's entries.
            var detailToAdjustHierarchyForSaving = changeSet.ChangeSetEntries
                .Where(e => e.Entity is CredenciadoraCartao &&                            
                            e.Entity.GetType().Name == "CredenciadoraCartao" &&
                            e.Associations == null && e.OriginalAssociations == null)
                .ToList();
            foreach (var detail in detailToAdjustHierarchyForSaving)
            {
                if (((CredenciadoraCartao)detail.Entity).AdjustHierarchyForSaving(detail, changeSet))
                    hasChange = true;
            }
            if (hasChange)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        /// <summary>
        /// The order matters. First AdjustHierarchyForSaving, then the validation and saving hooks,
        /// then base.Submit, which runs the Insert, Update and Delete methods below and
        /// PersistChangeSet. PersistChangeSet leaves transactionScope open so this method can
        /// refresh keys and complete it afterwards. Any exception leaves as a DomainException, and
        /// the finally block always disposes and clears the scope.
        /// </summary>
        public override Boolean Submit(ChangeSet changeSet)
        {
            var returnValue = false;
            try
            {
                // Stored first so GetChangeSet returns the adjusted set even while the base
                // submission is still running.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // base.Submit calls the operation method for each entry and then PersistChangeSet;
                // its boolean result is what this method returns at the end.
                returnValue = base.Submit(changeSet);

                // A null transactionScope means PersistChangeSet never ran, so there is nothing to
                // complete. When the change set has errors, Complete is skipped, and the Dispose
                // in the finally block rolls the transaction back.
                if ((!changeSet.HasError) && (!this.transactionScope.IsNull()))
                {
                    Object originalKeys = null;
                    Object newKeys = null;
                    String keyProperty = String.Empty;

                    foreach (var entity in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first name that GetKeyProperties returns is used, so other
                            // parts of a multi-column key are not recorded. It is looked up per
                            // entry because one batch can mix entity types.
                            keyProperty = entity.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the key value the client sent,
                            // which for an insert may be only a temporary value.
                            newKeys = entity.Entity.GetPropertyValue(keyProperty);
                        }
                        
                        // Only inserted entries whose entity derives from Entity get RefreshKeys,
                        // after the save, so keys produced by the database can be read back.
                        // Updated and deleted entries keep their values, so their TempValue and
                        // RealValue come out equal.
                        if ((entity.Entity is Entity) && (changeSet.GetChangeOperation(entity.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert))
                            ((Entity)entity.Entity).RefreshKeys();
                        
                        if (this._controlKeyMapping) 
                        {
                            // Read after the refresh and stored as RealValue, while the earlier
                            // read goes into TempValue. If RefreshKeys changes an inserted key
                            // from 0 to 57, the mapping holds TempValue 0 and RealValue 57 under
                            // the entity's full type name.
                            originalKeys = entity.Entity.GetPropertyValue(keyProperty);
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entity.Entity.GetType().FullName, RealValue = originalKeys, TempValue = newKeys });
                        }
                        
                    }

                    OnTransactedChanges(changeSet);

                    // Complete only marks the transaction for commit; the commit itself happens
                    // when the finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, on errors and on exceptions alike, so no scope outlives the
                // call. Setting the field back to null lets the next Submit tell again whether
                // PersistChangeSet ran.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when no exception escaped; the change set may still carry errors here.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit, then completed and disposed by Submit; it
        /// is null outside that window.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Opens the ambient TransactionScope before the base writes, so the save enlists in one
        /// ReadCommitted transaction, or joins one already in progress, as
        /// TransactionScopeOption.Required does. The scope is left open when this method returns,
        /// so Submit can refresh keys inside the same transaction before it completes or abandons
        /// it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            var returnValue = base.PersistChangeSet();

            return returnValue;
        }

        /// <summary>
        /// Same result as GetMetaData. It is marked free of side effects, which lets RIA clients
        /// call it with HTTP GET, while the other is posted.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns a serialized list that describes entity classes for a generic client: class and
        /// parent names, the names of this service's matching Clear, paged query and counting
        /// operations, and the properties GetFunctionalPoints reports. Asking for the full
        /// CredenciadoraCartao name yields two entries: the parent, and the
        /// CredenciadoraCartaoExcessao child with ParentClassName set. Any other name yields a
        /// serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityInfoList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao"))
            {
                // Type.GetType with a namespace-qualified name and no assembly searches only the
                // calling assembly and mscorlib, so these entity classes have to sit in the same
                // assembly as this service for the lookup to find them.
                beltaroEntityInfoList.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "CredenciadoraCartao",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlSat",
                        ParentClassName = null,
                        DisplayName = "CredenciadoraCartao",
                        ClearMethodName = "ClearCredenciadoraCartao",
                        QueryMethodName = "GetPagedCredenciadoraCartao",
                        CountingMethodName = "GetCredenciadoraCartaoCounting",
                        Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao"), false)
                    }
                );
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao"))
            {
                beltaroEntityInfoList.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "CredenciadoraCartaoExcessao",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlSat",
                        ParentClassName = "CredenciadoraCartao",
                        DisplayName = "CredenciadoraCartaoExcessao",
                        ClearMethodName = "ClearCredenciadoraCartaoExcessao",
                        QueryMethodName = "GetPagedCredenciadoraCartaoExcessao",
                        CountingMethodName = "GetCredenciadoraCartaoExcessaoCounting",
                        Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartaoExcessao"), false)
                    }
                );
            }

            // Written with SerializationManager, the same serializer the search methods use to
            // read their criteria strings.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityInfoList);
        }

        /// <summary>
        /// GET-callable twin of ClearCredenciadoraCartao, with the same template result.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<CredenciadoraCartao> ClearJsonCredenciadoraCartao()
        {
            return this.ClearCredenciadoraCartao();
        }

        /// <summary>
        /// Returns a template, not stored data: one new CredenciadoraCartao whose child list holds
        /// one new CredenciadoraCartaoExcessao. A client gets default values and the shape of both
        /// levels without a database call.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CredenciadoraCartao> ClearCredenciadoraCartao()
        {
            var newEntities = new List<CredenciadoraCartao>();
            newEntities.Add(new CredenciadoraCartao());
            // The child collection is set to a List here, which is what makes the cast on the next
            // line valid.
            newEntities[0].CredenciadoraCartaoExcessaoList = new List<CredenciadoraCartaoExcessao>();
            ((List<CredenciadoraCartaoExcessao>)newEntities[0].CredenciadoraCartaoExcessaoList).Add(new CredenciadoraCartaoExcessao());
            return newEntities;
        }

        /// <summary>
        /// GET-callable twin of ClearCredenciadoraCartaoExcessao.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<CredenciadoraCartaoExcessao> ClearJsonCredenciadoraCartaoExcessao()
        {
            return this.ClearCredenciadoraCartaoExcessao();
        }
        
        /// <summary>
        /// Returns one blank child with no parent attached, again without touching the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CredenciadoraCartaoExcessao> ClearCredenciadoraCartaoExcessao()
        {
            var newEntities = new List<CredenciadoraCartaoExcessao>();
            newEntities.Add(new CredenciadoraCartaoExcessao());
            
            return newEntities;
        }
        
        /// <summary>
        /// Same query as GetCredenciadoraCartao. Its name is in that method's allowed-operation
        /// list, so a call through here also skips the explicit check and relies on the attributes
        /// the framework evaluated for this operation.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        public IQueryable<CredenciadoraCartao> GetJsonCredenciadoraCartao()
        {
            return this.GetCredenciadoraCartao();
        }
        
        /// <summary>
        /// Returns every CREDENCIADORA_CARTAO row as a query that has not run yet, each row with
        /// its CREDENCIADORA_CARTAO_EXCESSAO children matched on COD_CREDENCIADORA. Callers can
        /// still add filters, ordering or paging, and the database runs them all as one statement.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartao()
        {
            // The framework already checks the attributes of the operation the client called, so
            // the check is skipped when that operation is this method or its Json twin. The Auto
            // attribute is evaluated here directly when the method is reached from another
            // operation, from code with no service context, or before Initialize set
            // AuthorizationContext. The names are wrapped in commas so only whole names match:
            // ',GetCredenciadoraCartaoNoAssociations,' is not found in
            // ',GetCredenciadoraCartao,GetJsonCredenciadoraCartao,'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartao,GetJsonCredenciadoraCartao,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        // A denial is raised as a DomainException carrying the attribute's
                        // message, so no query is returned.
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    // From here on, every guarded method on this instance skips its own check,
                    // including those for the child type and for writes.
                    IsSecure = true;
                }
            }
            var xPOS9531CredenciadoraCartao = ObjectContext.CREDENCIADORA_CARTAO;
            // FiltroRep is built in SQL. StringConvert maps to STR, which right-aligns the number
            // with leading spaces, so Trim is needed: a code of 42 gives 'COD_CREDENCIADORA=42'.
            // The cast through decimal picks the decimal? overload of StringConvert. TabelaRep is
            // the same constant on every row.
            var query = xPOS9531CredenciadoraCartao.Select(entity0 => new CredenciadoraCartao
            {
                CnpjCredenciadora = entity0.CNPJ_CREDENCIADORA,CodCredenciadora = entity0.COD_CREDENCIADORA,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,Inativo = entity0.INATIVO,NomeCredenciadora = entity0.NOME_CREDENCIADORA,FiltroRep = "COD_CREDENCIADORA=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.COD_CREDENCIADORA)).Trim(),TabelaRep = "CREDENCIADORA_CARTAO",CredenciadoraCartaoExcessaoList = from entity1 in ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO
                                                                                                                                                                               where entity1.COD_CREDENCIADORA == entity0.COD_CREDENCIADORA
                                                                                                                                                                               select new CredenciadoraCartaoExcessao
                                                                                                                                                                               {
                                                                                                                                                                                CodCredenciadora = entity1.COD_CREDENCIADORA,CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA,CodigoFilial = entity1.CODIGO_FILIAL,DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,Inativo = entity1.INATIVO
                                                                                                                                                                               }
            });
            // OnSearching gets the query by reference and may replace it. false is passed here,
            // where the child list is included, and true in the variants without it.
            CredenciadoraCartao.OnSearching(ref query, false, null);
            return query;
        }

        /// <summary>
        /// Same query as GetCredenciadoraCartaoExcessao, reachable with HTTP GET, and listed in its
        /// guard so it skips the explicit check.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartaoExcessao> GetJsonCredenciadoraCartaoExcessao()
        {
            return this.GetCredenciadoraCartaoExcessao();
        }
        
        /// <summary>
        /// Flat query over CREDENCIADORA_CARTAO_EXCESSAO with no parent data. Unlike the parent
        /// query, it calls no OnSearching hook.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessao()
        {
            // Same guard as GetCredenciadoraCartao, but keyed to this method's own two operation
            // names and evaluating the child type's Auto attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoExcessao,GetJsonCredenciadoraCartaoExcessao,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var xPOS9531CredenciadoraCartaoExcessao = ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO;
            var query = xPOS9531CredenciadoraCartaoExcessao.Select(entity0 => new CredenciadoraCartaoExcessao
            {
                CodCredenciadora = entity0.COD_CREDENCIADORA,CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,CodigoFilial = entity0.CODIGO_FILIAL,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,Inativo = entity0.INATIVO
            });
            return query;
        }
        
        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoNoAssociations; it shares that method's
        /// authorization exemption.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<CredenciadoraCartao> GetJsonCredenciadoraCartaoNoAssociations()
        {
            return this.GetCredenciadoraCartaoNoAssociations();
        }

        /// <summary>
        /// Same projection as GetCredenciadoraCartao but without the child list, so each row comes
        /// from a single table read. OnSearching gets true here.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartaoNoAssociations()
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoNoAssociations,GetJsonCredenciadoraCartaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var xPOS9531CredenciadoraCartao = ObjectContext.CREDENCIADORA_CARTAO;
            var query = xPOS9531CredenciadoraCartao.Select(entity0 => new CredenciadoraCartao
            {
                CnpjCredenciadora = entity0.CNPJ_CREDENCIADORA,CodCredenciadora = entity0.COD_CREDENCIADORA,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,Inativo = entity0.INATIVO,NomeCredenciadora = entity0.NOME_CREDENCIADORA,FiltroRep = "COD_CREDENCIADORA=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.COD_CREDENCIADORA)).Trim(),TabelaRep = "CREDENCIADORA_CARTAO"
            });
            CredenciadoraCartao.OnSearching(ref query, true, null);
            return query;
        }
        
        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoExcessaoNoAssociations.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<CredenciadoraCartaoExcessao> GetJsonCredenciadoraCartaoExcessaoNoAssociations()
        {
            return this.GetCredenciadoraCartaoExcessaoNoAssociations();
        }

        /// <summary>
        /// Returns the same rows as GetCredenciadoraCartaoExcessao; the child type carries no
        /// associations to drop, so only the operation names in the guard differ.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoNoAssociations()
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoExcessaoNoAssociations,GetJsonCredenciadoraCartaoExcessaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var xPOS9531CredenciadoraCartaoExcessao = ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO;
            var query = xPOS9531CredenciadoraCartaoExcessao.Select(entity0 => new CredenciadoraCartaoExcessao
            {
                CodCredenciadora = entity0.COD_CREDENCIADORA,CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,CodigoFilial = entity0.CODIGO_FILIAL,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,Inativo = entity0.INATIVO
            });
            return query;
        }

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form.
        /// Later queries can then send the short GUID instead of the full criteria, and the
        /// ByEntitySearchId methods read this string back.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the stored definition, so later ByEntitySearchId calls with this GUID get no
        /// criteria string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A cached value that is not a string becomes null through the as cast.
        /// GetCredenciadoraCartaoByEntitySearch treats a null or empty string as no criteria and
        /// returns every row.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartaoByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetCredenciadoraCartaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup as the parent version, passed to the child's search method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetCredenciadoraCartaoExcessaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, passed to the parent search variant that leaves out the child list.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetCredenciadoraCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, passed to the child's search variant that leaves out associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns a filled-in sample entity into criteria through
        /// EntitySearch.ReadQueryFromEntityObject, serializes them and passes the string to
        /// GetCredenciadoraCartaoByEntitySearch. Example searches therefore go through exactly the
        /// same parsing, predicate building and authorization as searches sent by clients.
        /// </summary>
        [Ignore]
        public IEnumerable<CredenciadoraCartao> GetCredenciadoraCartaoByExample(CredenciadoraCartao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetCredenciadoraCartaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-criteria round trip for the child type.
        /// </summary>
        [Ignore]
        public IEnumerable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByExample(CredenciadoraCartaoExcessao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetCredenciadoraCartaoExcessaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip, ending in the parent search that leaves out the child list.
        /// </summary>
        [Ignore]
        public IEnumerable<CredenciadoraCartao> GetCredenciadoraCartaoByExampleNoAssociations(CredenciadoraCartao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetCredenciadoraCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip, ending in the child search without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByExampleNoAssociations(CredenciadoraCartaoExcessao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoByEntitySearch, exempt from its explicit
        /// check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartao> GetJsonCredenciadoraCartaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetCredenciadoraCartaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Search pipeline shared by the ByEntitySearch, Paged and Counting methods. It
        /// deserializes the criteria, lets ReplaceFieldToFilterDataKey rework them for
        /// CredenciadoraCartao, and builds an Entity SQL predicate over the alias 'it' with
        /// ObjectParameters. It then runs the predicate on the table, projects, and applies the
        /// FiltroRep and TabelaRep filters and OnSearching to the projected query.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartaoByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoByEntitySearch,GetJsonCredenciadoraCartaoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string means no criteria, so it becomes an empty list and no
            // deserialization is tried.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartao), true);
            // query and parameters are filled through ref and the shared list. 'it' is the default
            // name Entity SQL builder methods give the current row, so the generated text has to
            // refer to columns as it.COLUMN.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters, String.Empty, "it", 0);
            // With no criteria the predicate is empty, and Where needs predicate text; 'true'
            // gives it valid text that matches every row.
            if (query.IsNullOrEmpty())
                query = "true";
            // The string Where runs on the table's own columns, so criteria on computed fields
            // such as FiltroRep cannot be expressed in it. SetCredenciadoraCartaoBusinessFilter
            // handles those after the projection.
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO>)ObjectContext.CREDENCIADORA_CARTAO.Where(query, parameters.ToArray()))
                .Select(entity0 => new CredenciadoraCartao
                {
                    CnpjCredenciadora = entity0.CNPJ_CREDENCIADORA,
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Inativo = entity0.INATIVO,
                    NomeCredenciadora = entity0.NOME_CREDENCIADORA,
                    FiltroRep = "COD_CREDENCIADORA=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.COD_CREDENCIADORA)).Trim(),
                    TabelaRep = "CREDENCIADORA_CARTAO",
                    CredenciadoraCartaoExcessaoList = from entity1 in ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO
                                                      where entity1.COD_CREDENCIADORA == entity0.COD_CREDENCIADORA
                                                      select new CredenciadoraCartaoExcessao
                                                      {
                                                       CodCredenciadora = entity1.COD_CREDENCIADORA,CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA,CodigoFilial = entity1.CODIGO_FILIAL,DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,Inativo = entity1.INATIVO
                                                      }
                });
            // Gets the replaced list, the same criteria the predicate was built from, so each
            // criterion is read by both steps.
            SetCredenciadoraCartaoBusinessFilter(ref queryResult, replacedEntitySearchList);
            CredenciadoraCartao.OnSearching(ref queryResult, false, replacedEntitySearchList);
            return queryResult;
        }
        
        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoExcessaoByEntitySearch.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<CredenciadoraCartaoExcessao> GetJsonCredenciadoraCartaoExcessaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetCredenciadoraCartaoExcessaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline for the child table, reworked for CredenciadoraCartaoExcessao. It ends
        /// after the projection: no business filter and no OnSearching hook apply to this type.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoExcessaoByEntitySearch,GetJsonCredenciadoraCartaoExcessaoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartaoExcessao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters, String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO_EXCESSAO>)ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO.Where(query, parameters.ToArray()))
                    .Select(entity0 => new CredenciadoraCartaoExcessao
                    {
                        CodCredenciadora = entity0.COD_CREDENCIADORA,
                        CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        Inativo = entity0.INATIVO

                    });
            return queryResult;
        }

        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartao> GetJsonCredenciadoraCartaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetCredenciadoraCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetCredenciadoraCartaoByEntitySearch without the child list. The business
        /// filters still apply, and OnSearching gets true.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartao> GetCredenciadoraCartaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoByEntitySearchNoAssociations,GetJsonCredenciadoraCartaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters, String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO>)ObjectContext.CREDENCIADORA_CARTAO.Where(query, parameters.ToArray()))
                .Select(entity0 => new CredenciadoraCartao
                {
                    CnpjCredenciadora = entity0.CNPJ_CREDENCIADORA,
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Inativo = entity0.INATIVO,
                    NomeCredenciadora = entity0.NOME_CREDENCIADORA,
                    FiltroRep = "COD_CREDENCIADORA=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.COD_CREDENCIADORA)).Trim(),
                    TabelaRep = "CREDENCIADORA_CARTAO"
                });
            SetCredenciadoraCartaoBusinessFilter(ref queryResult, replacedEntitySearchList);
            CredenciadoraCartao.OnSearching(ref queryResult, true, replacedEntitySearchList);
            return queryResult;
        }
        
        /// <summary>
        /// GET-callable twin of GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<CredenciadoraCartaoExcessao> GetJsonCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns the same rows as GetCredenciadoraCartaoExcessaoByEntitySearch; only the
        /// operation names its guard accepts differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        public IQueryable<CredenciadoraCartaoExcessao> GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations,GetJsonCredenciadoraCartaoExcessaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartaoExcessao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters, String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO_EXCESSAO>)ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO.Where(query, parameters.ToArray()))
                .Select(entity0 => new CredenciadoraCartaoExcessao
                {
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Inativo = entity0.INATIVO

                });
            return queryResult;
        }

        [Ignore]
        private void SetCredenciadoraCartaoBusinessFilter(ref IQueryable<CredenciadoraCartao> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                var credenciadoraCartaoList = entitySearchList.Where(e => e.EntityName == "CredenciadoraCartao");
                if (credenciadoraCartaoList.Count() > 0)
                {
                    foreach (var credenciadoraCartao in credenciadoraCartaoList)
                    {
                        // BusinessFilter FiltroRep
                        foreach (var expression in credenciadoraCartao.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_CREDENCIADORA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CREDENCIADORA_CARTAO.COD_CREDENCIADORA)).Trim()")))
                        {
                            // The operator and value must sit at the two positions after the
                            // Field. The bounds check skips a Field too near the end: a Field at
                            // index 4 of a six-item list gives 4 + 2 = 6, which is not below 6.
                            var indexExpression = credenciadoraCartao.Expressions.IndexOf(expression);
                            if (indexExpression + 2 < credenciadoraCartao.Expressions.Count)
                            {
                                if (credenciadoraCartao.Expressions[indexExpression + 1].Name == "Operator" && credenciadoraCartao.Expressions[indexExpression + 2].Name == "Value")
                                {
                                    String operador = credenciadoraCartao.Expressions[indexExpression + 1].Value.ToString();
                                    Object filtroRep = credenciadoraCartao.Expressions[indexExpression + 2].Value;
                                    // An empty value adds no filter for this triple.
                                    if (!filtroRep.IsNullOrEmpty())
                                    {
                                        // Like patterns become string methods: '%42%' becomes
                                        // Contains '42', '%42' becomes EndsWith '42', and '42%' or
                                        // a plain '42' becomes StartsWith '42'. Every '%' is
                                        // removed, inner ones too. A value of just '%' turns into
                                        // Contains with an empty string, which matches any
                                        // non-null FiltroRep.
                                        if (operador == "Like")
                                        {
                                            String filter = filtroRep.ToString();
                                            if (filter.Right(1).Equals("%") && filter.Left(1).Equals("%"))
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "Contains";
                                            }
                                            else if (filter.Left(1).Equals("%"))
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "EndsWith";
                                            }
                                            else
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "StartsWith";
                                            }
                                            filtroRep = filter;
                                        }
                                        
                                        // Only these five operators add a filter; any other
                                        // operator leaves the query as it is. Each case copies the
                                        // value into its own local, so the lambda captures a fixed
                                        // string. The (String) cast throws InvalidCastException
                                        // when the Value is not a string.
                                        switch (operador)
                                        {
                                            case "==":
                                                String tmpFiltroRep1 = ((String)filtroRep);
                                                query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                                break;
                                            case "!=":
                                                String tmpFiltroRep2 = ((String)filtroRep);
                                                query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                                break;
                                            case "Contains":
                                                String tmpFiltroRep7 = ((String)filtroRep);
                                                query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                                break;
                                            case "StartsWith":
                                                String tmpFiltroRep8 = ((String)filtroRep);
                                                query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                                break;
                                            case "EndsWith":
                                                String tmpFiltroRep9 = ((String)filtroRep);
                                                query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        
                        // BusinessFilter TabelaRep
                        foreach (var expression in credenciadoraCartao.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CREDENCIADORA_CARTAO'")))
                        {
                            // Same triple search and Like rewriting for TabelaRep. Its projected
                            // value is always 'CREDENCIADORA_CARTAO', so each of these filters
                            // keeps or drops every row at once; == 'CREDENCIADORA_CARTAO' keeps
                            // all of them.
                            var indexExpression = credenciadoraCartao.Expressions.IndexOf(expression);
                            if (indexExpression + 2 < credenciadoraCartao.Expressions.Count)
                            {
                                if (credenciadoraCartao.Expressions[indexExpression + 1].Name == "Operator" && credenciadoraCartao.Expressions[indexExpression + 2].Name == "Value")
                                {
                                    String operador = credenciadoraCartao.Expressions[indexExpression + 1].Value.ToString();
                                    Object tabelaRep = credenciadoraCartao.Expressions[indexExpression + 2].Value;
                                    if (!tabelaRep.IsNullOrEmpty())
                                    {
                                        if (operador == "Like")
                                        {
                                            String filter = tabelaRep.ToString();
                                            if (filter.Right(1).Equals("%") && filter.Left(1).Equals("%"))
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "Contains";
                                            }
                                            else if (filter.Left(1).Equals("%"))
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "EndsWith";
                                            }
                                            else
                                            {
                                                filter = filter.Replace("%", "");
                                                operador = "StartsWith";
                                            }
                                            tabelaRep = filter;
                                        }
                                        
                                        switch (operador)
                                        {
                                            case "==":
                                                String tmpTabelaRep1 = ((String)tabelaRep);
                                                query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                                break;
                                            case "!=":
                                                String tmpTabelaRep2 = ((String)tabelaRep);
                                                query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                                break;
                                            case "Contains":
                                                String tmpTabelaRep7 = ((String)tabelaRep);
                                                query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                                break;
                                            case "StartsWith":
                                                String tmpTabelaRep8 = ((String)tabelaRep);
                                                query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                                break;
                                            case "EndsWith":
                                                String tmpTabelaRep9 = ((String)tabelaRep);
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
        }
        
        /// <summary>
        /// GET-callable twin of GetPagedCredenciadoraCartao, with the same skip and take meaning.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartao> GetJsonPagedCredenciadoraCartao(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedCredenciadoraCartao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Same pipeline as GetCredenciadoraCartaoByEntitySearch without child data, plus ordering
        /// and paging. LINQ to Entities requires an OrderBy before Skip, and ordering by
        /// COD_CREDENCIADORA keeps page boundaries the same from one call to the next.
        /// </summary>
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<CredenciadoraCartao> GetPagedCredenciadoraCartao(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetPagedCredenciadoraCartao,GetJsonPagedCredenciadoraCartao,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters,
                                                     String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO>)ObjectContext.CREDENCIADORA_CARTAO.Where(query, parameters.ToArray()))
                .OrderBy(entity0 => entity0.COD_CREDENCIADORA)
                .Select(entity0 => new CredenciadoraCartao
                {
                    CnpjCredenciadora = entity0.CNPJ_CREDENCIADORA,
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Inativo = entity0.INATIVO,
                    NomeCredenciadora = entity0.NOME_CREDENCIADORA,
                    FiltroRep = "COD_CREDENCIADORA=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.COD_CREDENCIADORA)).Trim(),
                    TabelaRep = "CREDENCIADORA_CARTAO"
                }
                    );
            // The business filters run before Skip and Take, so pages count only rows that pass
            // them. With skip 20 and take 10, the caller gets the 21st to 30th matching rows in
            // code order.
            SetCredenciadoraCartaoBusinessFilter(ref queryResult, replacedEntitySearchList);
            queryResult = queryResult.Skip(skip).Take(take);
            // OnSearching sees the query that is already paged, so anything it adds applies within
            // the page.
            CredenciadoraCartao.OnSearching(ref queryResult, true, replacedEntitySearchList);
            return queryResult;
        }
        
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        public IQueryable<CredenciadoraCartaoExcessao> GetJsonPagedCredenciadoraCartaoExcessao(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedCredenciadoraCartaoExcessao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Ordered by COD_CREDENCIADORA, then CODIGO_ADMINISTRADORA, then CODIGO_FILIAL, so rows
        /// that share a code still come in a fixed order across pages. Paging follows the
        /// projection directly, since this type has no business filter.
        /// </summary>
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<CredenciadoraCartaoExcessao> GetPagedCredenciadoraCartaoExcessao(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetPagedCredenciadoraCartaoExcessao,GetJsonPagedCredenciadoraCartaoExcessao,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute().Authorize(this);                                   
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartaoExcessao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters,
                                                     String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            var queryResult = ((ObjectQuery<CREDENCIADORA_CARTAO_EXCESSAO>)ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO.Where(query, parameters.ToArray()))
                .OrderBy(entity0 => entity0.COD_CREDENCIADORA)
                .ThenBy(entity0 => entity0.CODIGO_ADMINISTRADORA)
                .ThenBy(entity0 => entity0.CODIGO_FILIAL)
                .Select(entity0 => new CredenciadoraCartaoExcessao
                {
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Inativo = entity0.INATIVO

                }
                    )
                .Skip(skip).Take(take);
            return queryResult;
        }

        /// <summary>
        /// Counts the rows that match the Entity SQL predicate, built from the same criteria and
        /// replacement step as the search methods, with 'true' when there are none. Select(entity
        /// =&gt; 1) reduces the projection to a constant, so only the count comes back from the
        /// database.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [CredenciadoraCartaoQueryCustomAuthorization()]
        [CredenciadoraCartaoQueryCustomAuthorizationAuto()]
        public int GetCredenciadoraCartaoCounting(String serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters,
                                                     String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            return ((ObjectQuery<CREDENCIADORA_CARTAO>)ObjectContext.CREDENCIADORA_CARTAO.Where(query, parameters.ToArray()))
                .Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Same count for the child table, using the criteria as reworked for
        /// CredenciadoraCartaoExcessao.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorization()]
        [CredenciadoraCartaoExcessaoQueryCustomAuthorizationAuto()]
        public int GetCredenciadoraCartaoExcessaoCounting(String serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CredenciadoraCartaoExcessao), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters,
                                                     String.Empty, "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            return ((ObjectQuery<CREDENCIADORA_CARTAO_EXCESSAO>)ObjectContext.CREDENCIADORA_CARTAO_EXCESSAO.Where(query, parameters.ToArray()))
                .Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Called by base.Submit for each updated CredenciadoraCartao entry. The operation name is
        /// compared exactly: while the framework runs UpdateCredenciadoraCartao itself, its
        /// attributes were already checked, and during any other operation the Auto attribute is
        /// evaluated here. The entity then applies itself to the shared context as an update with
        /// no original and no parent. Nothing is written until PersistChangeSet saves.
        /// </summary>
        [CredenciadoraCartaoUpdateCustomAuthorizationAuto()]
        [CredenciadoraCartaoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateCredenciadoraCartao(CredenciadoraCartao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "UpdateCredenciadoraCartao")
                {
                    var validationResult = new CredenciadoraCartaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Same guard for inserts. After the save, Submit runs RefreshKeys on these entries, and
        /// that is where SaveEntities gets the stored key values.
        /// </summary>
        [CredenciadoraCartaoInsertCustomAuthorizationAuto()]
        [CredenciadoraCartaoInsertCustomAuthorization()]
        [Insert()]
        public void InsertCredenciadoraCartao(CredenciadoraCartao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "InsertCredenciadoraCartao")
                {
                    var validationResult = new CredenciadoraCartaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same guard for deletes. The entity is only marked on the context, and the row goes when
        /// PersistChangeSet saves inside the transaction.
        /// </summary>
        [CredenciadoraCartaoDeleteCustomAuthorization()]
        [Delete()]
        [CredenciadoraCartaoDeleteCustomAuthorizationAuto()]
        public void DeleteCredenciadoraCartao(CredenciadoraCartao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "DeleteCredenciadoraCartao")
                {
                    var validationResult = new CredenciadoraCartaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Child writes pass their parent CredenciadoraCartao on to ApplyChanges, and go through
        /// the same exact-name guard as the parent writes.
        /// </summary>
        [CredenciadoraCartaoExcessaoUpdateCustomAuthorization()]
        [CredenciadoraCartaoExcessaoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateCredenciadoraCartaoExcessao(CredenciadoraCartaoExcessao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "UpdateCredenciadoraCartaoExcessao")
                {
                    var validationResult = new CredenciadoraCartaoExcessaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Applied when the child has no parent, when no change set is active (this.ChangeSet
            // is null outside a submission), or when the parent is not being deleted in the same
            // change set. When the parent's operation is Delete, the child's own update is
            // dropped.
            if (entity.CredenciadoraCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CredenciadoraCartao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.CredenciadoraCartao);
            }
        }
        
        /// <summary>
        /// Same parent test as UpdateCredenciadoraCartaoExcessao, applied as an insert with the
        /// parent passed along. Inserted children also get their keys refreshed by Submit.
        /// </summary>
        [CredenciadoraCartaoExcessaoInsertCustomAuthorizationAuto()]
        [CredenciadoraCartaoExcessaoInsertCustomAuthorization()]
        [Insert()]
        public void InsertCredenciadoraCartaoExcessao(CredenciadoraCartaoExcessao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "InsertCredenciadoraCartaoExcessao")
                {
                    var validationResult = new CredenciadoraCartaoExcessaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            if (entity.CredenciadoraCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CredenciadoraCartao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.CredenciadoraCartao);
            }
        }

        /// <summary>
        /// A child delete is skipped when its parent is deleted in the same change set, so for that
        /// pair only the parent's delete is applied; without a parent or a change set, the child is
        /// always marked for deletion.
        /// </summary>
        [CredenciadoraCartaoExcessaoDeleteCustomAuthorization()]
        [CredenciadoraCartaoExcessaoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteCredenciadoraCartaoExcessao(CredenciadoraCartaoExcessao entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "DeleteCredenciadoraCartaoExcessao")
                {
                    var validationResult = new CredenciadoraCartaoExcessaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            if (entity.CredenciadoraCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CredenciadoraCartao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.CredenciadoraCartao);
            }
        }

        #endregion Metodos
    }
}
