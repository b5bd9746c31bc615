/*
 * Exposes the LojaSaidasRomaneio entities (romaneio, its products, and each product's fiscal rows)
 * through a domain service over the POS9502 entity context, and saves changes to them inside a
 * transaction. Every save goes through Submit. Submit first regroups the change set with
 * AdjustHierarchyForSaving and then calls base.Submit, whose PersistChangeSet opens the
 * TransactionScope. After a clean save it refreshes the keys of inserted entities, optionally
 * records temporary-to-real key pairs, and completes the scope. SaveEntities and the SubmitData
 * overloads wrap lists of changes into change sets for that path. The metadata and Clear methods
 * give clients a description of the hierarchy and empty templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Collections;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Essa classe foi alterada para processar as alterações do DataSet como uma transação.
    [DomainIdentifier("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record a
        /// temporary/real key pair for every change set entry into _keyMappings.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// Indica se a classe tem algum recurso de segurança ativo.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Indica os headers utilizados na chamada ao serviço.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Constructors

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public LjEtlLojaSaidasRomaneioDomainService() : this("", null, null) { }

        /// <summary>
        /// Construtor que recebe a string de conexão com a base de dados como parâmetro.
        /// </summary>
        /// <param name="connectionString">String de conexão.</param>
        public LjEtlLojaSaidasRomaneioDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Construtor que recebe os headers utilizados na chamada ao serviço.
        /// </summary>
        /// <param name="headers">Headers utilizados na chamada ao serviço.</param>
        public LjEtlLojaSaidasRomaneioDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Construtor que recebe o contexto da base de dados como parâmetro.
        /// </summary>
        /// <param name="dataContext">Contexto da entidade.</param>
        public LjEtlLojaSaidasRomaneioDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }


        /// <summary>
        /// One list instance is reused across calls and cleared by each SaveEntities, so a list
        /// returned earlier is emptied and refilled by the next SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor que recebe a string de conexão com a base de dados e o contexto da base dedados como parâmetros.
        /// </summary>
        /// <param name="connectionString">String de conexão.</param>
        /// <param name="dataContext">Contexto da entidade.</param>
        public LjEtlLojaSaidasRomaneioDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // The shorter constructors pass an empty connection string and a null context here;
            // when no context is given, CreateObjectContext builds one later from the connection
            // string and headers.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Salva as modificações de uma lista de entradas e retorna o mapeamento das chaves.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, without touching the
            // flag or the previous mappings, so callers must handle null.
            if(changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clearing comes before raising the flag so the returned list holds only this call's
            // entries.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            // Lowering the flag means later Submit calls made through SubmitData or the framework
            // do not add mappings.
            this._controlKeyMapping = false;

            // Mappings are added only when the change set had no errors and a transaction scope
            // was opened, so the list can be empty after a failed save.
            return this._keyMappings;
        }

        #endregion

        #region Standard Methods

        bool _isInitialized;

        /// <inheritdoc />
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize can be called repeatedly by both SubmitData overloads; the guard keeps
            // the first context and builds the authorization context only once.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaSaidasRomaneioServiceProvider(this));
                this._isInitialized = true;
            }
        }

        string connectionString;

        POS9502 dataContext;

        /// <inheritdoc />
        protected override POS9502 CreateObjectContext()
        {
            // An injected context is reused as is; otherwise one is created with no command
            // timeout limit (Int32.MaxValue) and kept for later calls.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                ((ObjectContext)this.dataContext).RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Retorna o contexto atual do changeset salvo para uso externo.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set as adjusted by AdjustHierarchyForSaving at the start of the
            // latest Submit; it is null before the first Submit.
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna o contexto do Linq to Entities para uso externo.
        /// </summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            // Returns the same context instance that CreateObjectContext supplies to the service.
            return base.ObjectContext;
        }

        /// <summary>
        /// Faz as alterações feitas na entidade em questão.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Entidade original.</param>
        /// <param name="operation">Tipo de alteração que foi realizada.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Works on this service's ObjectContext, the same one that SaveCustomChanges saves, so
            // changes applied here are written by that call.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva as modificações em uma classe, usando uma entidade como parâmetro.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="operation">Tipo de alteração realizada na entidade.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by its name through Enum.Parse, which
            // throws if the name has no match; the single entry takes id 0.
            var entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            
            ((DomainService)this).Initialize(context);
            // Initialize must run before Submit so the service has a context; because of the guard
            // in Initialize, only the first context passed in takes effect.
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Salva uma lista de entidades no banco de dados.
        /// </summary>
        /// <param name="context">contexto do domainservice.</param>
        /// <param name="entityChanges">lista que contém os dados a serem gravados.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is submitted and the service
            // stays uninitialized.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int e = 0; e < entityChanges.Count; e++)
            {
                // Entry ids are the list positions 0 to n-1, which keeps them unique within the
                // change set; the operation is converted by name, as in the single-entity
                // overload.
                entries.Add(new ChangeSetEntry(e, entityChanges[e].Entity, entityChanges[e].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[e].Operation.ToString())));
            }

            ((DomainService)this).Initialize(context);
            this.Submit(new ChangeSet(entries));
        }



        /// <summary>
        /// Salva as modificações na propriedades da classe no banco de dados.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves directly on the context, outside Submit, so no TransactionScope, no hooks and
            // no key mapping apply.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Extension hook: returning false makes Submit return false before anything is persisted.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hook called by Submit just before base.Submit.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook called after the transaction scope is disposed, and only when Submit did not throw.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook called inside PersistChangeSet right after the transaction scope is opened.
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook called after keys are refreshed and just before the scope is completed.
        /// </summary>
        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        ChangeSet currentChangeSet;

        /// <summary>
        /// Picks entries whose entity has the exact runtime type LojaSaidasRomaneio and no
        /// association data. The list is materialized first so that each entity's own
        /// AdjustHierarchyForSaving can work on the change set during the loop. If any of those
        /// calls returns true, a new ChangeSet is built from the current entries. For example, with
        /// two root entries where only the second returns true, a new ChangeSet is returned.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool setNewChangeset = false;
            List<ChangeSetEntry> loja_ArquivoInfo = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaSaidasRomaneio && e.Entity.GetType().Name == "LojaSaidasRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry eachloja_ArquivoInfo in loja_ArquivoInfo)
            {
                if (((LojaSaidasRomaneio)eachloja_ArquivoInfo.Entity).AdjustHierarchyForSaving(eachloja_ArquivoInfo, changeSet))
                {
                    setNewChangeset = true;
                }
            }

            if (setNewChangeset)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <inheritdoc />
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set or when an exception is thrown.
            var result = false;
            
            try
            {
                // The adjusted change set replaces the argument for the rest of the method and is
                // also exposed through GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);
                
                result = base.Submit(changeSet);

                // The scope is set only by PersistChangeSet, so a null scope means persistence did
                // not run; in that case keys are not refreshed and the transaction is not
                // completed.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The first key property is read before RefreshKeys and again after it.
                        // For an insert whose client key was -1 and whose stored key is 57, the
                        // mapping is TempValue -1 and RealValue 57. For updates both values are
                        // the same.
                        if (_controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only Entity instances marked as Insert have their keys refreshed, which
                        // lets the second key read return the value stored in the database.
                        if (entry.Entity is Entity)
                        {
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { TempValue = tempValue, RealValue = realValue, EntityTypeName = entry.Entity.GetType().FullName });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // This is the only place where the scope is completed. On any error or
                    // exception the scope is disposed uncompleted, and the transaction rolls back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The wrapping DomainException carries the original message and the original's
                // inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and nulling the scope ensures the next Submit starts without a
                // leftover scope, whether this one succeeded or failed.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when no exception escaped the try block, including after a rejected
            // validation or a change set with errors.
            OnSavedChanges(changeSet);

            return result;
        }

        TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new one
            // with ReadCommitted isolation, before the base class writes anything.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();
            return result;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Side-effect-free entry point that returns the same serialized metadata as
            // GetMetaData.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> info = new List<BeltaroEntityReferenceInfo>();

            // All three blocks test the same root name. Asking for the root yields three
            // descriptions: root, product with the root as parent, and fiscal with the product as
            // parent. Any other name yields an empty list.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio"))
            {
                info.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaSaidasRomaneio",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio",
                    ParentClassName = null,
                    DisplayName = "LojaSaidasRomaneio",
                    ClearMethodName = "ClearLojaSaidasRomaneio",
                    QueryMethodName = "GetPagedLojaSaidasRomaneio",
                    CountingMethodName = "GetLojaSaidasRomaneioCounting",
                    Properties = typeof(LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio).GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio"))
            {
                info.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaSaidasRomaneioProduto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio",
                    ParentClassName = "LojaSaidasRomaneio",
                    DisplayName = "LojaSaidasRomaneioProduto",
                    ClearMethodName = "ClearLojaSaidasRomaneioProduto",
                    QueryMethodName = "GetPagedLojaSaidasRomaneioProduto",
                    CountingMethodName = "GetLojaSaidasRomaneioProdutoCounting",
                    Properties = typeof(LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioProduto).GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio"))
            {
                info.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaSaidasRomaneioFiscal",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio",
                    ParentClassName = "LojaSaidasRomaneioProduto",
                    DisplayName = "LojaSaidasRomaneioFiscal",
                    ClearMethodName = "ClearLojaSaidasRomaneioFiscal",
                    QueryMethodName = "GetPagedLojaSaidasRomaneioFiscal",
                    CountingMethodName = "GetLojaSaidasRomaneioFiscalCounting",
                    Properties = typeof(LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioFiscal).GetFunctionalPoints(false)
                });
            }
            // The list is serialized to a string for the caller, and an empty list is still
            // serialized.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(info);
        }




        [Query(HasSideEffects = false)]
        public IEnumerable<LojaSaidasRomaneio> ClearJsonLojaSaidasRomaneio()
        {
            // Side-effect-free entry point that returns the same template as
            // ClearLojaSaidasRomaneio.
            return this.ClearLojaSaidasRomaneio();
        }


        [Query(HasSideEffects = true)]
        public IEnumerable<LojaSaidasRomaneio> ClearLojaSaidasRomaneio()
        {
            // Builds a one-row template three levels deep: a root holding one product, which holds
            // one fiscal row. The casts to List succeed because each collection was assigned as a
            // List just before.
            List<LojaSaidasRomaneio> LojaSaidasRomaneioList = new List<LojaSaidasRomaneio>();

            LojaSaidasRomaneioList.Add(new LojaSaidasRomaneio());
            LojaSaidasRomaneioList[0].LojaSaidasRomaneioProdutoList = new List<LojaSaidasRomaneioProduto>();
            ((List<LojaSaidasRomaneioProduto>)LojaSaidasRomaneioList[0].LojaSaidasRomaneioProdutoList).Add(new LojaSaidasRomaneioProduto());
            (LojaSaidasRomaneioList[0].LojaSaidasRomaneioProdutoList.ToList()[0]).LojaSaidasRomaneioFiscalList = new List<LojaSaidasRomaneioFiscal>();
            ((List<LojaSaidasRomaneioFiscal>)(LojaSaidasRomaneioList[0].LojaSaidasRomaneioProdutoList.ToList()[0]).LojaSaidasRomaneioFiscalList).Add(new LojaSaidasRomaneioFiscal());
            return LojaSaidasRomaneioList;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LojaSaidasRomaneioProduto> ClearJsonLojaSaidasRomaneioProduto()
        {
            return this.ClearLojaSaidasRomaneioProduto();
        }


        [Query(HasSideEffects = true)]
        public IEnumerable<LojaSaidasRomaneioProduto> ClearLojaSaidasRomaneioProduto()
        {
            // Same template as the root version, starting at the product level: one product
            // holding one fiscal row.
            List<LojaSaidasRomaneioProduto> LojaSaidasRomaneioProdutoList = new List<LojaSaidasRomaneioProduto>();

            LojaSaidasRomaneioProdutoList.Add(new LojaSaidasRomaneioProduto());
            LojaSaidasRomaneioProdutoList[0].LojaSaidasRomaneioFiscalList = new List<LojaSaidasRomaneioFiscal>();
            ((List<LojaSaidasRomaneioFiscal>)LojaSaidasRomaneioProdutoList[0].LojaSaidasRomaneioFiscalList).Add(new LojaSaidasRomaneioFiscal());
            return LojaSaidasRomaneioProdutoList;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LojaSaidasRomaneioFiscal> ClearJsonLojaSaidasRomaneioFiscal()
        {
            return this.ClearLojaSaidasRomaneioFiscal();
        }


        [Query(HasSideEffects = true)]
        public IEnumerable<LojaSaidasRomaneioFiscal> ClearLojaSaidasRomaneioFiscal()
        {
            // The fiscal level has no child list, so the template is a single empty entity.
            return new List<LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioFiscal>() { new LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioFiscal() };
        }


        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioQueryCustomAuthorization()]
        [LojaSaidasRomaneioQueryCustomAuthorizationAuto()]
        public IQueryable<LojaSaidasRomaneio> GetJsonLojaSaidasRomaneio()
        {
            // Delegates to GetLojaSaidasRomaneio, with the two query authorization attributes
            // applied to this entry point.
            return this.GetLojaSaidasRomaneio();
        }

        #endregion
    }
}
