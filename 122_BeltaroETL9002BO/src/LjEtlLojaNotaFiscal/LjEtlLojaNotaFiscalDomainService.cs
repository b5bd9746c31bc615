/*
 * Exposes a WCF RIA domain service over the POS9502 Entity Framework context for LojaNotaFiscal
 * documents, their items, taxes and referenced items, and DadosCadastroXmlNfe. Writes enter
 * through Submit, SaveEntities or SubmitData; Submit reshapes the change set, runs entity hooks,
 * and lets the base class persist it. PersistChangeSet opens the transaction scope, and Submit
 * commits it only after keys have been refreshed. The reads are a JSON metadata description of
 * each entity, one-element template lists from the Clear methods, and query wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Transactions;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [EnableClientAccess]
    [LjEtlLojaNotaFiscalDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaNotaFiscalDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Indica se o serviço deve utilizar conexão segura
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Set to true only for the span of SaveEntities, so that Submit records temporary-to-real
        /// key pairs into _keyMappings; plain Submit calls leave it false and record nothing.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by a constructor and reused as-is, or built lazily by
        /// CreateObjectContext on first use.
        /// </summary>
        private POS9502 dataContext;
        private string connectionString;
        /// <summary>
        /// Lets Initialize run its body once per instance, since SubmitData calls Initialize again
        /// on every submission.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Recupera os HTTP Headers enviados pelo cliente.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Construtor vazio.
        /// </summary>
        public LjEtlLojaNotaFiscalDomainService() : this("", null, null) { }

        /// <summary>
        /// Construtor para receber string de conexão.
        /// </summary>
        /// <param name="connectionString"></param>
        public LjEtlLojaNotaFiscalDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Construtor para receber HTTPHeaders.
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLojaNotaFiscalDomainService(Dictionary<string, string> headers) : this("", null, headers) { }


        /// <summary>
        /// Construtor para utilizar um dataContext existente.
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public LjEtlLojaNotaFiscalDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Construtor para utilizar um dataContext existente.
        /// </summary>
        /// <param name="dataContext"></param>
        public LjEtlLojaNotaFiscalDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // An empty connection string from the shorter constructors is still passed on to
            // ExtendedPOS9502 when CreateObjectContext builds the context.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Cleared and refilled by each SaveEntities call and returned as the same instance, so a
        /// list a caller kept from an earlier call is emptied by the next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Recupera uma lista de entidades para realizar o processamento de alteração, criação e/ou exclusão.
        /// </summary>
        /// <param name="changeSetEntries">Lista das entidades com suas respectivas alterações.</param>
        /// <returns>Uma lista de mapeamento de chaves temporárias para reais.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, and Submit is not run.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            // The flag must be raised before Submit, because Submit reads it inside the post-save
            // loop to decide whether to capture keys.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Base initialization and the AuthorizationContext are set up together under the flag, so
        /// repeated calls keep the first context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so authorization attributes can
                // resolve this service during checks.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaNotaFiscalServiceProvider(this));
                this._isInitialized = true;
            }

        }

        /// <summary>
        /// LinqToEntitiesDomainService calls this when ObjectContext is first read; a context
        /// passed to a constructor skips the timeout and metadata refresh below.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The headers go into the context along with the connection string.
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers);
                if (this.dataContext != null)
                {
                    ((ExtendedPOS9502)this.dataContext).CommandTimeout = int.MaxValue;
                }

                // Runs only for a newly built context, right after creation and before any query
                // or save uses it.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

         [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set as adjusted by AdjustHierarchyForSaving in the latest Submit,
            // not necessarily the one the caller passed in.
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9502 GetEDM()
        {
            // Reading ObjectContext creates the context through CreateObjectContext if none exists
            // yet.
            return this.ObjectContext;
        }


        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Works on the same context that SaveCustomChanges saves, so a caller can stage
            // several changes and then commit them with one save.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name with Enum.Parse, so a ChangeOperation value with
            // no DomainOperation member of the same name throws ArgumentException; the single
            // entry gets id 0.
            ChangeSetEntry[] changes = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())))};
            // Initialization must come before Submit; the _isInitialized guard makes repeated
            // calls harmless.
            Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (var i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so ids are unique within the batch, for
                // example 0, 1, 2 for three changes.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))));
            }
            Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entity states after a successful save; this
            // save runs outside the TransactionScope that PersistChangeSet opens.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Logic_Change
        /// <summary>
        /// Always returns true, so Submit never stops at validation here.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Every LojaNotaFiscal hook runs before any LojaNotaFiscalItem hook, whatever the
            // entry order in the change set; "is" also matches derived types.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscal))
            {
                ((LojaNotaFiscal)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalItem))
            {
                ((LojaNotaFiscalItem)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region "Submit"

        /// <summary>
        /// Exists only from PersistChangeSet until the finally block of Submit; a null value there
        /// means persistence never started.
        /// </summary>
        private TransactionScope transactionScope;
        private ChangeSet currentChangeSet;

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool foundAny = false;

            // The type-name check keeps out subclasses with other names, and entries that already
            // carry associations or original associations are left untouched.
            List<ChangeSetEntry> invoiceEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscal && e.Entity.GetType().Name == typeof(LojaNotaFiscal).Name && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in invoiceEntries)
            {
                // Each document may change the change set's entries; a true result from any one
                // means the set must be rebuilt.
                if (((LojaNotaFiscal)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    foundAny = true;
            }

            // A new ChangeSet is built from the now-changed entry collection, so later steps work
            // on the adjusted entries.
            if (foundAny)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // The adjusted set replaces the caller's set for every later step and is also kept
                // for GetChangeSet.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning false here skips base.Submit, the transaction and OnSavedChanges.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Entity hooks run before base.Submit, so anything they change on the entities is
                // persisted.
                this.OnSavingChanges(changeSet);

                // base.Submit calls PersistChangeSet, which creates transactionScope; if that call
                // never happens, the key and commit block below is skipped.
                returnValue = base.Submit(changeSet);

                // Keys are refreshed and the scope completed only when the change set has no
                // errors and a scope was opened.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {

                    object temp = null;
                    object real = null;
                    string keyPropertyName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            //Captura a PK da entidade para controle da key.
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Only the first key property is tracked, so on a composite key the
                            // other key parts are not mapped. The value is read before RefreshKeys
                            // to capture the client-side key.
                            temp = entry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        var entity = entry.Entity as Entity;
                        if (entity != null && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            // Only inserted entities get their keys refreshed; updates and deletes
                            // keep their existing keys.
                            entity.RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // For example, if RefreshKeys turns key -1 into 57, the mapping
                            // records TempValue -1 and RealValue 57 for that entity's full type
                            // name.
                            real = entry.Entity.GetPropertyValue(keyPropertyName);

                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = real, TempValue = temp });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completion comes after the key refresh, so the refresh runs inside the
                    // still-open transaction.
                    transactionScope.Complete();
                }
            }
            catch (Exception x)
            {
                // Every failure, including one from the commit step, reaches the caller as a
                // DomainException built from the caught exception's message and inner exception.
                throw new DomainException(x.Message, x.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls the transaction back; the field is cleared so
                // the next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, and also when base.Submit reported errors, but not
            // when an exception was thrown.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists. ReadCommitted sets the
            // isolation level for this save.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Receives the base class's ChangeSet property, which Submit set to the adjusted
            // change set before calling persistence.
            OnTransactingChanges(ChangeSet);
            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }

        #endregion

        #region "Queries"

        #region "Query Methods"

        /// <summary>
        /// Recupera os dados de meta dados de uma referência específica no formato json.
        /// Este método serve para atender aos clientes de serviços Json.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same body as GetMetaData; the two differ only in the HasSideEffects flag on the
            // Invoke attribute.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Recupera os dados de meta dados de uma referência específica.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Each block adds one description to this list when its InList test on entityName
            // passes, and the whole list is serialized at the end.
            List<BeltaroEntityReferenceInfo> metadataInfos = new List<BeltaroEntityReferenceInfo>();

            // This test and the next three all use LojaNotaFiscal's full type name, so asking for
            // that name returns the whole hierarchy: document, item, tax and referenced item.
            if (entityName.InList(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal).ToString()))
                metadataInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaNotaFiscal",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal",
                    ParentClassName = null,
                    DisplayName = "LojaNotaFiscal",
                    ClearMethodName = "ClearLojaNotaFiscal",
                    QueryMethodName = "GetPagedLojaNotaFiscal",
                    CountingMethodName = "GetLojaNotaFiscalCounting",
                    Properties = Type.GetType(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal).ToString()).GetFunctionalPoints(false)
                });

            // ParentClassName links each child description to its parent, here the item to
            // LojaNotaFiscal, and the tax entry below to the item.
            if (entityName.InList(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal).ToString()))
                metadataInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaNotaFiscalItem",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal",
                    ParentClassName = "LojaNotaFiscal",
                    DisplayName = "LojaNotaFiscalItem",
                    ClearMethodName = "ClearLojaNotaFiscalItem",
                    QueryMethodName = "GetPagedLojaNotaFiscalItem",
                    CountingMethodName = "GetLojaNotaFiscalItemCounting",
                    Properties = Type.GetType(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalItem).ToString()).GetFunctionalPoints(false)
                });

            if (entityName.InList(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal).ToString()))
                metadataInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaNotaFiscalImposto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal",
                    ParentClassName = "LojaNotaFiscalItem",
                    DisplayName = "LojaNotaFiscalImposto",
                    ClearMethodName = "ClearLojaNotaFiscalImposto",
                    QueryMethodName = "GetPagedLojaNotaFiscalImposto",
                    CountingMethodName = "GetLojaNotaFiscalImpostoCounting",
                    Properties = Type.GetType(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalImposto).ToString()).GetFunctionalPoints(false)
                });

            if (entityName.InList(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal).ToString()))
                metadataInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaNotaFiscalReferenciadaItem",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal",
                    ParentClassName = "LojaNotaFiscal",
                    DisplayName = "LojaNotaFiscalReferenciadaItem",
                    ClearMethodName = "ClearLojaNotaFiscalReferenciadaItem",
                    QueryMethodName = "GetPagedLojaNotaFiscalReferenciadaItem",
                    CountingMethodName = "GetLojaNotaFiscalReferenciadaItemCounting",
                    Properties = Type.GetType(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalReferenciadaItem).ToString()).GetFunctionalPoints(false)
                });

            // DadosCadastroXmlNfe has its own test against its own type name and no parent.
            if (entityName.InList(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.DadosCadastroXmlNfe).ToString()))
                metadataInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosCadastroXmlNfe",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal",
                    ParentClassName = null,
                    DisplayName = "DadosCadastroXmlNfe",
                    ClearMethodName = "ClearDadosCadastroXmlNfe",
                    QueryMethodName = "GetPagedDadosCadastroXmlNfe",
                    CountingMethodName = "GetDadosCadastroXmlNfeCounting",
                    Properties = Type.GetType(typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.DadosCadastroXmlNfe).ToString()).GetFunctionalPoints(false)
                });

            // If entityName passes none of the tests, an empty list is serialized.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metadataInfos);
        }





        #endregion

        #region "Entity Queries"

        /// <summary>
        /// The JSON variant delegates to the Clear method below; only the HasSideEffects flag
        /// differs.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<LojaNotaFiscal> ClearJsonLojaNotaFiscal()
        {
            return this.ClearLojaNotaFiscal();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaNotaFiscal> ClearLojaNotaFiscal()
        {
            // Builds a blank template: one LojaNotaFiscal holding one item with one tax, plus one
            // referenced item.
            List<LojaNotaFiscal> listReturn = new List<LojaNotaFiscal>();

            listReturn.Add(new LojaNotaFiscal());
            listReturn[0].LojaNotaFiscalItemList = new List<LojaNotaFiscalItem>();
            ((List<LojaNotaFiscalItem>)listReturn[0].LojaNotaFiscalItemList).Add(new LojaNotaFiscalItem());
            // ToList makes a new list, but it holds the same item object, so setting the tax list
            // on element 0 changes the item stored in LojaNotaFiscalItemList.
            listReturn[0].LojaNotaFiscalItemList.ToList()[0].LojaNotaFiscalImpostoList = new List<LojaNotaFiscalImposto>();
            ((List<LojaNotaFiscalImposto>)listReturn[0].LojaNotaFiscalItemList.ToList()[0].LojaNotaFiscalImpostoList).Add(new LojaNotaFiscalImposto());
            listReturn[0].LojaNotaFiscalReferenciadaItemList = new List<LojaNotaFiscalReferenciadaItem>();
            ((List<LojaNotaFiscalReferenciadaItem>)listReturn[0].LojaNotaFiscalReferenciadaItemList).Add(new LojaNotaFiscalReferenciadaItem());

            return listReturn;
        }
        /// <summary>
        /// Delegates to ClearLojaNotaFiscalItem; only the HasSideEffects flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaNotaFiscalItem> ClearJsonLojaNotaFiscalItem()
        {
            return this.ClearLojaNotaFiscalItem();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaNotaFiscalItem> ClearLojaNotaFiscalItem()
        {
            // Returns one blank item that already holds one blank tax.
            List<LojaNotaFiscalItem> listReturn = new List<LojaNotaFiscalItem>();

            listReturn.Add(new LojaNotaFiscalItem());
            listReturn[0].LojaNotaFiscalImpostoList = new List<LojaNotaFiscalImposto>();
            ((List<LojaNotaFiscalImposto>)listReturn[0].LojaNotaFiscalImpostoList).Add(new LojaNotaFiscalImposto());

            return listReturn;
        }
        /// <summary>
        /// Delegates to ClearLojaNotaFiscalImposto; only the HasSideEffects flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaNotaFiscalImposto> ClearJsonLojaNotaFiscalImposto()
        {
            return this.ClearLojaNotaFiscalImposto();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaNotaFiscalImposto> ClearLojaNotaFiscalImposto()
        {
            // Returns a list holding exactly one new, unpopulated tax entity.
            List<LojaNotaFiscalImposto> listReturn = new List<LojaNotaFiscalImposto>();

            listReturn.Add(new LojaNotaFiscalImposto());

            return listReturn;
        }
        /// <summary>
        /// Delegates to ClearLojaNotaFiscalReferenciadaItem; only the HasSideEffects flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaNotaFiscalReferenciadaItem> ClearJsonLojaNotaFiscalReferenciadaItem()
        {
            return this.ClearLojaNotaFiscalReferenciadaItem();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaNotaFiscalReferenciadaItem> ClearLojaNotaFiscalReferenciadaItem()
        {
            // Returns a list holding exactly one new, unpopulated referenced item.
            List<LojaNotaFiscalReferenciadaItem> listReturn = new List<LojaNotaFiscalReferenciadaItem>();

            listReturn.Add(new LojaNotaFiscalReferenciadaItem());

            return listReturn;
        }
        /// <summary>
        /// Delegates to ClearDadosCadastroXmlNfe; only the HasSideEffects flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosCadastroXmlNfe> ClearJsonDadosCadastroXmlNfe()
        {
            return this.ClearDadosCadastroXmlNfe();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosCadastroXmlNfe> ClearDadosCadastroXmlNfe()
        {
            // Returns a list holding exactly one new, unpopulated DadosCadastroXmlNfe entity.
            List<DadosCadastroXmlNfe> listReturn = new List<DadosCadastroXmlNfe>();

            listReturn.Add(new DadosCadastroXmlNfe());

            return listReturn;
        }

        /// <summary>
        /// Delegates to GetLojaNotaFiscal under LojaNotaFiscalQueryCustomAuthorization.
        /// </summary>
        [Query(HasSideEffects = false), LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetJsonLojaNotaFiscal()
        {
            return this.GetLojaNotaFiscal();
        }
        
        /// <summary>
        /// Delegates to GetLojaNotaFiscalItem under LojaNotaFiscalItemQueryCustomAuthorization.
        /// </summary>
        [Query(HasSideEffects = false), LojaNotaFiscalItemQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalItem> GetJsonLojaNotaFiscalItem()
        {
            return this.GetLojaNotaFiscalItem();
        }
        #endregion

        #endregion
        
    }
}
