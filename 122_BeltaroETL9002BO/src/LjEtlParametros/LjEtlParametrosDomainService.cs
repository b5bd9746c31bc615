/*
 * Exposes the PARAMETROS table to RIA Services clients as Parametros objects, with query, search,
 * paging, counting, metadata and insert, update and delete operations. Every read projects
 * PARAMETROS rows into Parametros and adds the computed FiltroRep and TabelaRep columns. The
 * search variants turn a serialized EntitySearch list into an Entity SQL where clause, then add
 * LINQ filters on those computed columns. Writes go through Submit: the base pipeline calls the
 * Insert, Update and Delete methods, then PersistChangeSet opens a ReadCommitted TransactionScope
 * before saving. Back in Submit, inserted entities refresh their keys and key mappings are
 * collected when SaveEntities asked for them, then the scope is completed and disposed.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.ETL9002.BO.LjEtlParametros;
using System.Data.Objects;
using System;
using System.Collections.Generic;

namespace Beltaro.ETL9002.BO.LjEtlParametros
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Domain service whose object context is either injected or created lazily. Submit,
    /// PersistChangeSet and SaveEntities share per-submit state in instance fields, so submits on
    /// one instance are expected to run one at a time.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlParametrosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlParametrosDomainServiceCustomAuthorization]
    public class LjEtlParametrosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region implementação da interface IDataServiceContext
        /// <summary>
        /// Raised only for the span of a SaveEntities call; while true, Submit records a
        /// DataKeyMapping for every entry it walks after a successful save.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by reference from SaveEntities. It is cleared at the start
        /// of each SaveEntities call, so a caller still holding the previous list sees it emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9502 only when CreateObjectContext builds the context, so changing
        /// it after the context exists has no effect on that context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #endregion implementação da interface IDataServiceContext

        /// <summary>
        /// Either injected through a constructor or created on first use by CreateObjectContext;
        /// once set, it is reused for the life of the service instance.
        /// </summary>
        private POS9502 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize, so the repeated calls made by each SubmitData keep the first context
        /// and authorization setup.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set of the most recent Submit, after AdjustHierarchyForSaving has run
        /// on it; GetChangeSet exposes it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet during base.Submit, then completed, disposed and cleared in
        /// Submit. It is null between submits and whenever the pipeline stops before persisting.
        /// </summary>
        private TransactionScope transactionScope;

        #region Construtores
        public LjEtlParametrosDomainService()
            : this("")
        {
        }

        public LjEtlParametrosDomainService(string connectionString)
            : this(connectionString, (POS9502)null, null)
        {
        }

        public LjEtlParametrosDomainService(Dictionary<string, string> headers)
            : this("", (POS9502)null, headers)
        {
        }

        /// <summary>
        /// With an injected context, CreateObjectContext skips creation, so that context's
        /// CommandTimeout and metadata stay as the caller set them.
        /// </summary>
        public LjEtlParametrosDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every constructor ends here. Nothing is opened or checked at this point; the context is
        /// built later by CreateObjectContext, and only when dataContext is null.
        /// </summary>
        public LjEtlParametrosDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion Construtores

    #region Métodos para suporte ao ChangeSet
        /// <summary>
        /// Submits the entries as one change set and returns the key mappings collected during it.
        /// An empty list returns null and leaves the previous mappings untouched. The flag is
        /// raised only around this Submit call, so other submit paths never record mappings.
        /// Example: an inserted entity whose first key property reads -1 before RefreshKeys and 57
        /// after yields a mapping with TempValue -1 and RealValue 57.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if(changeSetEntries.Count == 0)
                return null;

            this._keyMappings.Clear();

            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            
            return this._keyMappings;
        }

        /// <summary>
        /// Runs the base initialization and installs an AuthorizationContext built from this
        /// service only once. Later calls, such as the one in each SubmitData, return immediately.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
				this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlParametrosServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// LinqToEntitiesDomainService calls this to obtain ObjectContext. The null check reuses an
        /// injected context, and it makes a context created here live for the whole service
        /// instance.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // ObjectContext.CommandTimeout is measured in seconds, so int.MaxValue leaves
                // commands on this created context effectively without a time limit;
                // RefreshMetadata likewise runs only on contexts created here.
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers);
                ((POS9502)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Returns null until the first Submit. After that it returns the last submitted change
        /// set, even once that submit has finished.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext when no context
        /// exists yet, so this call can create the context.
        /// </summary>
        [Ignore()]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change straight onto the context, bypassing the Submit pipeline and
        /// the TransactionScope that PersistChangeSet opens; nothing here calls SaveChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // DomainOperation is obtained by parsing the name of the ChangeOperation value, so
            // both enums must share member names or Enum.Parse throws. The single entry always
            // gets id 0.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Initialize must run before Submit; its guard makes this call a no-op when the
            // service is already initialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(new[] { entry }));
        }


        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or authorization setup
            // happens on that path.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntryList = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow the list index (0, 1, 2 and so on), which keeps them unique
                // within the change set. The operation name is parsed the same way as in the
                // single-entity overload.
                var entry = new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()));
                changeSetEntryList.Add(entry);
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntryList));
        }


        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other direct edits staged on the context, outside
            // Submit and without the TransactionScope from PersistChangeSet.
            // AcceptAllChangesAfterSave resets tracked entities to Unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// When this returns false, Submit returns false before calling base.Submit; as written, it
        /// accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Submit calls this after the validation hook and before base.Submit; its body is empty.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when Submit finishes without throwing, after the transaction scope has already
        /// been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// PersistChangeSet calls this right after opening the TransactionScope, so work done here
        /// runs inside that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the submit had no errors and a scope exists, just before Complete, so
        /// work done here still runs inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Whatever this returns replaces the change set for the rest of Submit and is what gets
        /// stored in currentChangeSet; as written, it returns its input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion Métodos para suporte ao ChangeSet

        /// <summary>
        /// Wraps the RIA submit pipeline: the hooks run around base.Submit, which validates, calls
        /// the Insert, Update and Delete methods and then PersistChangeSet. If the save left no
        /// errors and a scope was opened, inserted Beltaro.Data.Entity objects refresh their keys
        /// and optional key mappings are recorded before the scope is completed. The finally block
        /// always disposes and clears the scope, so a scope that was never completed rolls back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                #region Salvando Entidades

                changeSet = AdjustHierarchyForSaving(changeSet);

                this.currentChangeSet = changeSet;

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // PersistChangeSet runs inside this call and sets transactionScope. When errors
                // stop the pipeline before persisting, the scope stays null and the block below is
                // skipped.
                result = base.Submit(changeSet);

                // HasError covers validation and conflict errors recorded on entries. With errors,
                // the scope is left uncompleted, and the finally block's Dispose rolls the save
                // back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object tempValue = null;
                    object realValue = null;
                    var fieldName = string.Empty;

                    // Entries are visited in change-set order, and mappings are appended in that
                    // same order.
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        // Verifica se é necessário verificar o mapeamento de novas chaves criadas
                        if (this._controlKeyMapping)
                        {
                            // Busca o primeiro campo chave presente na entidade para obter seu valor temporário de chave
                            fieldName = item.Entity.GetType().GetKeyProperties().First();
                            // Only the first property name returned by GetKeyProperties is used,
                            // so for a type with several key properties the mapping holds just
                            // that one value.
                            tempValue = item.Entity.GetPropertyValue(fieldName);
                        }

                        // Atualizando sequences das entidades
                        if (item.Entity is Beltaro.Data.Entity && 
                            changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

                        // Verifica se é necessário verificar o mapeamento de novas chaves criadas
                        if (this._controlKeyMapping)
                        {
                            // Obtém o valor da chave da entidade
                            realValue = item.Entity.GetPropertyValue(fieldName);
                            // Adiciona à lista de mapeamento de chaves
                            this._keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete marks the scope to commit when it is disposed in finally; without
                    // it, that Dispose rolls back the changes already saved.
                    this.transactionScope.Complete();
                }
                #endregion Salvando Entidades
            }
            catch (Exception ex)
            {
                // The DomainException carries the original message and the original exception's
                // inner exception. The finally block still runs before it leaves the method.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing an uncompleted scope rolls back the transaction, and resetting the
                // field to null makes the next Submit start with no scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Skipped when an exception was thrown, but it runs even when result is false or the
            // change set has errors.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// The base pipeline calls this after the domain operations have run. The scope is opened
        /// before base.PersistChangeSet so that SaveChanges enlists in it. It is left open so
        /// Submit can complete it or roll it back after the keys are refreshed.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists. In that case the ambient
            // transaction's isolation level must also be ReadCommitted, or the TransactionScope
            // constructor throws ArgumentException.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        #region Métodos Genéricos
        /// <summary>
        /// Gives the same result as GetMetaData; the two differ only in the HasSideEffects flag,
        /// which RIA uses to decide whether the call may go over GET or must use POST.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Builds a list of reference info and returns it serialized. For any entityName that
            // the InList check rejects, the returned string is the serialization of an empty list.
            List<BeltaroEntityReferenceInfo> lstInfo = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(
				"Beltaro.ETL9002.BO.LjEtlParametros.Parametros"))
            {
                    // ClearMethodName, QueryMethodName and CountingMethodName name methods of this
                    // class, so renaming ClearParametros, GetPagedParametros or
                    // GetParametrosCounting means updating these strings too. Type.GetType with no
                    // assembly name searches only the calling assembly and mscorlib.
                    lstInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Parametros",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlParametros",
                    ParentClassName = null,
                    DisplayName = "Parametros",
                    ClearMethodName = "ClearParametros",
                    QueryMethodName = "GetPagedParametros",
                    CountingMethodName = "GetParametrosCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlParametros.Parametros").GetFunctionalPoints(false) 
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstInfo);
        }
        #endregion Métodos Genéricos


        /// <summary>
        /// Delegates to ClearParametros; the two differ only in the HasSideEffects flag.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Parametros> ClearJsonParametros()
        {
            return this.ClearParametros();
        }

        /// <summary>
        /// Returns a one-element list holding a freshly constructed Parametros, so clients get a
        /// blank entity without reading the table.
        /// </summary>
        [Query(HasSideEffects = true)]
		
        public IEnumerable<Parametros> ClearParametros()
        {
            return new List<Parametros>
            {
                new Parametros()
            };
        }

        [ParametrosQueryCustomAuthorization]		
        [Query(HasSideEffects = false)]
        public IQueryable<Parametros> GetJsonParametros()
        {
            return this.GetParametros();
        }

        /// <summary>
        /// Projects every PARAMETROS row without filtering. FiltroRep is built as "PARAMETRO=" plus
        /// the key, so key ABC gives "PARAMETRO=ABC", and TabelaRep is always the constant
        /// "PARAMETROS". The query is deferred, so nothing runs until the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetParametros()
        {
            var query = from entity0 in this.ObjectContext.PARAMETROS
                        select new Parametros
                               {
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    DescParametro = entity0.DESC_PARAMETRO,
                                    EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
                                    EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
                                    Escopo = entity0.ESCOPO,
                                    Global = entity0.GLOBAL,
                                    Parametro = entity0.PARAMETRO,
                                    PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
                                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                                    PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
                                    PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
                                    PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
                                    PermitePorLoja = entity0.PERMITE_POR_LOJA,
                                    PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
                                    PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
                                    PorUsuarioOk = entity0.POR_USUARIO_OK,
                                    RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
                                    TipoDado = entity0.TIPO_DADO,
                                    UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                    ValorAtual = entity0.VALOR_ATUAL,
                                    ValorDefault = entity0.VALOR_DEFAULT,
                                    FiltroRep = "PARAMETRO=" + entity0.PARAMETRO,
                                    TabelaRep = "PARAMETROS"
                               };
            // OnSearching takes the query by ref and may replace it. This variant passes false and
            // an empty search list, while GetParametrosNoAssociations passes true.
            Parametros.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [ParametrosQueryCustomAuthorization]		
        [Query(HasSideEffects = false)]
        public IQueryable<Parametros> GetJsonParametrosNoAssociations()
        {
            return this.GetParametrosNoAssociations();
        }

        /// <summary>
        /// Same projection as GetParametros; the only difference is the true flag passed to
        /// OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetParametrosNoAssociations()
        {
            var query = from entity0 in this.ObjectContext.PARAMETROS
                        select new Parametros
                               {
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    DescParametro = entity0.DESC_PARAMETRO,
                                    EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
                                    EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
                                    Escopo = entity0.ESCOPO,
                                    Global = entity0.GLOBAL,
                                    Parametro = entity0.PARAMETRO,
                                    PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
                                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                                    PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
                                    PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
                                    PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
                                    PermitePorLoja = entity0.PERMITE_POR_LOJA,
                                    PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
                                    PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
                                    PorUsuarioOk = entity0.POR_USUARIO_OK,
                                    RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
                                    TipoDado = entity0.TIPO_DADO,
                                    UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                    ValorAtual = entity0.VALOR_ATUAL,
                                    ValorDefault = entity0.VALOR_DEFAULT,
                                    FiltroRep = "PARAMETRO=" + entity0.PARAMETRO,
                                    TabelaRep = "PARAMETROS"
                               };
            Parametros.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }


        /// <summary>
        /// Stores the serialized search under the GUID's string form, so the ByEntitySearchId
        /// queries can look it up later by the same id.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached search; later lookups by this id then get no search string back from
        /// the cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Parametros> GetParametrosByEntitySearchId(Guid entitySearchId)
        {
            // The as string cast yields null when the lookup returns null or a non-string.
            // GetParametrosByEntitySearch treats null as no criteria, so an unknown or removed id
            // returns all rows instead of failing.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetParametrosByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Parametros> GetParametrosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<Parametros> GetParametrosByExample(Parametros entity)
        {
            // Converts the example entity into an EntitySearch list and serializes it.
            // GetParametrosByEntitySearch then deserializes it again, so both paths go through the
            // same parsing and filter steps.
            var entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            
            return this.GetParametrosByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<Parametros> GetParametrosByExampleNoAssociations(Parametros entity)
        {
            // Same round trip as GetParametrosByExample, ending in the NoAssociations search.
            var entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);

            return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ParametrosQueryCustomAuthorization]		
        [Query(HasSideEffects = false)]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearch(string serializedEntitySearch)
        {
            return this.GetParametrosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds the query in three stages. ReplaceFieldToFilterDataKey and
        /// GetEntityQueryExpression turn the criteria into an Entity SQL where string with
        /// ObjectParameters on PARAMETROS. The projection then adds FiltroRep and TabelaRep.
        /// Finally SetParametrosBusinessFilter filters those computed columns with LINQ. The
        /// business filter and OnSearching receive the original entityList, not entityList1.
        /// </summary>
        [ParametrosQueryCustomAuthorization]		
        [Query(HasSideEffects = true)]
        public IQueryable<Parametros> GetParametrosByEntitySearch(string serializedEntitySearch)
        {
            // Null or empty input yields an empty criteria list, which ends with the where clause
            // "true".
            var entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            var entityList1 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Parametros), true);
            entityList1.GetEntityQueryExpression(ref where, listParameters, "");

            // ObjectQuery.Where needs a non-empty Entity SQL predicate, so the literal true is
            // used to keep all rows when the criteria produced none.
            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity0 in this.ObjectContext.PARAMETROS.Where(@where, listParameters.ToArray())
                        select new Parametros
                               {
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    DescParametro = entity0.DESC_PARAMETRO,
                                    EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
                                    EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
                                    Escopo = entity0.ESCOPO,
                                    Global = entity0.GLOBAL,
                                    Parametro = entity0.PARAMETRO,
                                    PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
                                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                                    PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
                                    PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
                                    PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
                                    PermitePorLoja = entity0.PERMITE_POR_LOJA,
                                    PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
                                    PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
                                    PorUsuarioOk = entity0.POR_USUARIO_OK,
                                    RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
                                    TipoDado = entity0.TIPO_DADO,
                                    UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                    ValorAtual = entity0.VALOR_ATUAL,
                                    ValorDefault = entity0.VALOR_DEFAULT,
                                    FiltroRep = "PARAMETRO=" + entity0.PARAMETRO,
                                    TabelaRep = "PARAMETROS"
                               };
            // Applied after the projection because FiltroRep and TabelaRep exist only on
            // Parametros, not among the PARAMETROS columns that the where string targets.
            this.SetParametrosBusinessFilter(ref query, entityList);
            Parametros.OnSearching(ref query, false, entityList);
            return query;
        }

        [Query(HasSideEffects = false)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Identical to GetParametrosByEntitySearch, except that OnSearching gets true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            var entityList1 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Parametros), true);
            entityList1.GetEntityQueryExpression(ref where, listParameters, "");

            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity0 in this.ObjectContext.PARAMETROS.Where(@where, listParameters.ToArray())
                        select new Parametros
                               {
                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    DescParametro = entity0.DESC_PARAMETRO,
                                    EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
                                    EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
                                    Escopo = entity0.ESCOPO,
                                    Global = entity0.GLOBAL,
                                    Parametro = entity0.PARAMETRO,
                                    PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
                                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                                    PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
                                    PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
                                    PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
                                    PermitePorLoja = entity0.PERMITE_POR_LOJA,
                                    PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
                                    PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
                                    PorUsuarioOk = entity0.POR_USUARIO_OK,
                                    RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
                                    TipoDado = entity0.TIPO_DADO,
                                    UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                    ValorAtual = entity0.VALOR_ATUAL,
                                    ValorDefault = entity0.VALOR_DEFAULT,
                                    FiltroRep = "PARAMETRO=" + entity0.PARAMETRO,
                                    TabelaRep = "PARAMETROS"
                               };
            this.SetParametrosBusinessFilter(ref query, entityList);
            Parametros.OnSearching(ref query, true, entityList);
            return query;
        }


        /// <summary>
        /// Adds LINQ filters for criteria on the computed FiltroRep and TabelaRep columns. Each
        /// criterion must appear as a Field expression followed directly by an Operator and a Value
        /// expression. A missing triple, an empty value or an unsupported operator adds no filter.
        /// Several matching criteria combine as AND, because each one wraps the query in another
        /// Where.
        /// </summary>
        [Ignore()]
        private void SetParametrosBusinessFilter(ref IQueryable<Parametros> query, List<EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                int idx;
                string tmpOperator;
                object tmpValue;

                // Only criteria whose EntityName is exactly "Parametros" are considered.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "Parametros"))
                {
                    // The field is matched either by its property name or by the expression string
                    // that mirrors the FiltroRep projection.
                    foreach (EntitySearchExpression expr in item.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PARAMETRO=' + PARAMETROS.PARAMETRO"))))
                    {
                        // IndexOf finds the first position of this expression in the list; the
                        // operator and value are expected in the next two slots.
                        idx = item.Expressions.IndexOf(expr);

                        // The test idx + 2 < Count guarantees that both the operator at idx+1 and
                        // the value at idx+2 exist before they are read.
                        if (idx + 2 < item.Expressions.Count)
                            if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
                            {
                                tmpOperator = item.Expressions[idx + 1].Value.ToString();
                                tmpValue = item.Expressions[idx + 2].Value;

                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    // Like is rewritten according to where the % signs sit, and
                                    // Replace then removes every %. So "%ab%" gives Contains "ab"
                                    // and "%ab" gives EndsWith "ab". Anything else, including
                                    // "ab%", "ab" or "a%b", gives StartsWith; for example "a%b"
                                    // becomes StartsWith "ab".
                                    if (tmpOperator == "Like")
                                    {
                                        var tmpLike = tmpValue.ToString();
                                        if (tmpLike.Right(1) == "%" && tmpLike.Left(1) == "%")
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "Contains";
                                        }
                                        else if (tmpLike.Left(1) == "%")
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "StartsWith";
                                        }

                                        tmpValue = tmpLike;
                                    }

                                    // The cast requires the Value to be a string. Operators
                                    // outside these five, such as > or <, fall through and leave
                                    // the query unchanged. Each case copies the value into its own
                                    // local, which the lambda captures.
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)tmpValue; query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)tmpValue; query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)tmpValue; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)tmpValue; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)tmpValue; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                    }

                    // Same handling for TabelaRep. Since the projection always sets it to
                    // "PARAMETROS", == "PARAMETROS" keeps every row, != "PARAMETROS" removes every
                    // row, and Like "PAR%" keeps every row.
                    foreach (EntitySearchExpression expr in item.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PARAMETROS'"))))
                    {
                        idx = item.Expressions.IndexOf(expr);

                        if (idx + 2 < item.Expressions.Count)
                            if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
                            {
                                tmpOperator = item.Expressions[idx + 1].Value.ToString();
                                tmpValue = item.Expressions[idx + 2].Value;

                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    if (tmpOperator == "Like")
                                    {
                                        var tmpLike = tmpValue.ToString();
                                        if (tmpLike.Right(1) == "%" && tmpLike.Left(1) == "%")
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "Contains";
                                        }
                                        else if (tmpLike.Left(1) == "%")
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpLike = tmpLike.Replace("%", "");
                                            tmpOperator = "StartsWith";
                                        }

                                        tmpValue = tmpLike;
                                    }

                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)tmpValue; query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)tmpValue; query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)tmpValue; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)tmpValue; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)tmpValue; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                    }
                }
            }
        }
        
		/// <summary>
		/// Delegates to GetPagedParametros; the two differ only in the HasSideEffects flag.
		/// </summary>
		[Query(HasSideEffects = false)]
        [ParametrosQueryCustomAuthorization]		
        public IQueryable<Parametros> GetJsonPagedParametros(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedParametros(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters the same way as GetParametrosByEntitySearch, but orders rows by PARAMETRO before
        /// the projection. That gives Skip and Take a stable order, and LINQ to Entities requires
        /// an ordering before Skip. Example: skip 20 and take 10 returns the 21st to 30th matching
        /// parameters by key.
        /// </summary>
        [ParametrosQueryCustomAuthorization]		
        [Query(HasSideEffects = true)]
        public IQueryable<Parametros> GetPagedParametros(string serializedEntitySearch, int skip, int take)
        {
            var entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            var entityList1 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Parametros), true);
            entityList1.GetEntityQueryExpression(ref where, listParameters, "");

            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity0 in this.ObjectContext.PARAMETROS.Where(@where, listParameters.ToArray()).OrderBy(entity0 => entity0.PARAMETRO)
                        select new Parametros
                               {
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    DescParametro = entity0.DESC_PARAMETRO,
                                    EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
                                    EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
                                    Escopo = entity0.ESCOPO,
                                    Global = entity0.GLOBAL,
                                    Parametro = entity0.PARAMETRO,
                                    PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
                                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                                    PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
                                    PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
                                    PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
                                    PermitePorLoja = entity0.PERMITE_POR_LOJA,
                                    PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
                                    PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
                                    PorUsuarioOk = entity0.POR_USUARIO_OK,
                                    RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
                                    TipoDado = entity0.TIPO_DADO,
                                    UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                    ValorAtual = entity0.VALOR_ATUAL,
                                    ValorDefault = entity0.VALOR_DEFAULT,
                                    FiltroRep = "PARAMETRO=" + entity0.PARAMETRO,
                                    TabelaRep = "PARAMETROS"
                               };

            // The business filter runs before paging, so pages are cut from rows that are already
            // filtered.
            this.SetParametrosBusinessFilter(ref query, entityList);

            query = query.Skip(skip).Take(take);

            // OnSearching receives the already paged query and always gets true here.
            Parametros.OnSearching(ref query, true, entityList);
            return query;
        }

        
        /// <summary>
        /// Counts only the rows that match the Entity SQL where built from the criteria.
        /// SetParametrosBusinessFilter and OnSearching are not applied, so criteria on FiltroRep or
        /// TabelaRep leave this count unchanged. Selecting the constant 1 lets Count run on the
        /// server without materializing rows.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetParametrosCounting(string serializedEntitySearch)
        {
            var entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            var entityList1 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Parametros), true);
            entityList1.GetEntityQueryExpression(ref where, listParameters, "");

            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity in this.ObjectContext.PARAMETROS.Where(@where, listParameters.ToArray())
                        select 1;

            return query.Count();
        }



        /// <summary>
        /// base.Submit calls this for each update entry. ApplyChanges gets null as the original,
        /// and the change is only staged on the context until PersistChangeSet saves it inside the
        /// transaction scope.
        /// </summary>
        [Update()]
        [ParametrosUpdateCustomAuthorization]		
        public void UpdateParametros(Parametros entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// base.Submit calls this for insert entries. After the save, Submit calls RefreshKeys on
        /// these entities and, under SaveEntities, records their key mappings.
        /// </summary>
        [ParametrosInsertCustomAuthorization]		
        [Insert()]
        public void InsertParametros(Parametros entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// base.Submit calls this for delete entries. Like the update and insert methods, it only
        /// stages the change on the context, with null as the original.
        /// </summary>
        [Delete()]
        [ParametrosDeleteCustomAuthorization]		
        public void DeleteParametros(Parametros entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
