/*
 * Serves rows of the POS9502 PARAMETROS table as Parametros objects through a RIA domain service,
 * and saves Parametros changes inside a read-committed transaction. The query methods first pass
 * an authorization gate, then keep only rows whose ENVIA_PARA_LOJA flag is set; most of them
 * project each row into a Parametros that carries the derived FiltroRep and TabelaRep values and
 * then hand the query to Parametros.OnSearching. Search-based queries turn a serialized
 * EntitySearch list into an Entity SQL where clause and apply FiltroRep and TabelaRep criteria on
 * the projected query. Writes go through Submit: PersistChangeSet opens the transaction scope, and
 * Submit completes it only after keys are refreshed and, optionally, temporary-to-real key pairs
 * are recorded.
 */
namespace Beltaro.ETL9001.BO.LjEtlParametros {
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
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    
    
    // Implements application logic using the POS9502 context.
    [DomainIdentifier("ProcessorOverviewLjEtlParametrosDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlParametrosDomainServiceCustomAuthorization()]
    public class LjEtlParametrosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
        
        /// <summary>
        /// Collects one DataKeyMapping per change set entry while SaveEntities runs. It is cleared
        /// at the start of each SaveEntities call and returned as the same list instance, so a
        /// caller that keeps the result sees it emptied by the next call on this service.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set to true only for the duration of the Submit call made by SaveEntities. Submit reads
        /// it to decide whether to read key values before and after the key refresh and record them
        /// in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Either supplied by a constructor or created lazily in CreateObjectContext. Once it is
        /// non-null, the same context is returned on every later request for the object context.
        /// </summary>
        private POS9502 dataContext;
        
        /// <summary>
        /// Used only when CreateObjectContext has to build a new context. The constructors that
        /// take no connection string pass an empty string.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Makes Initialize run its body once per instance. SubmitData calls Initialize on every
        /// call, and this guard stops the base context and the AuthorizationContext from being
        /// replaced on repeat calls.
        /// </summary>
        private bool _isInitialized = false;
        
        /// <summary>
        /// Starts false. The first manual authorization check that passes sets it to true, and from
        /// then on every authorization gate in this service is skipped for this instance.
        /// </summary>
        public bool IsSecure {
            get;
            set;
        }
        
        /// <summary>
        /// Holds the change set most recently passed to Submit, taken after
        /// AdjustHierarchyForSaving and before validation. GetChangeSet returns it so code outside
        /// the service can inspect what is being saved.
        /// </summary>
        private ChangeSet currentChangeSet;
        
        /// <summary>
        /// Non-null only between PersistChangeSet, which creates it, and the finally block of
        /// Submit, which disposes it and sets it back to null. Submit uses a null value to tell
        /// that nothing was persisted.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Request headers passed to ExtendedPOS9502 when this service builds its own context. They
        /// are ignored when a context is supplied to a constructor.
        /// </summary>
        public Dictionary<string, string> Headers {
            get;
            set;
        }
        
        /// <summary>
        /// Every constructor chains to the three-argument one; arguments that are not given become
        /// an empty connection string, a null context or null headers.
        /// </summary>
        public LjEtlParametrosDomainService() : 
                this("", null, null) {
        }
        
        public LjEtlParametrosDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        public LjEtlParametrosDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }
        
        public LjEtlParametrosDomainService(POS9502 dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }
        
        /// <summary>
        /// Only stores the arguments. No context is created here; that happens on the first use of
        /// ObjectContext through CreateObjectContext.
        /// </summary>
        public LjEtlParametrosDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // An empty list returns null rather than an empty list, and Submit is not called, so
            // no transaction is opened.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            // The list is reused across calls, so it is cleared before Submit appends one mapping
            // per entry.
            _keyMappings.Clear();
            // The flag is set only around this Submit call. If Submit throws, the flag stays true
            // until the next SaveEntities call resets it.
            _controlKeyMapping = true;
            // The entries are wrapped in a new ChangeSet and go through the full Submit path. The
            // Submit result is discarded; callers learn of failure only through the
            // DomainException that Submit throws.
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Guarded by _isInitialized, so a second call, whether from the hosting framework or from
        /// SubmitData, changes nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((_isInitialized == false)) {
                base.Initialize(context);
                // Replaces the authorization context built by base.Initialize with one whose
                // service provider wraps this instance. The query and write gates require
                // AuthorizationContext to be non-null before they can skip their manual check.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlParametrosServiceProvider(this));
                _isInitialized = true;
            }
        }
        
        protected override POS9502 CreateObjectContext() {
            // A context passed to a constructor is returned as it is; only when none was given is
            // an ExtendedPOS9502 built from the connection string and headers.
            if ((this.dataContext == null)) {
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers);
                // Sets the command timeout to int.MaxValue seconds, so store commands issued
                // through this context are not cut off by a command timeout.
                this.dataContext.CommandTimeout = new System.Nullable<int>(int.MaxValue);
                // Called once, right after construction, before the context is returned for the
                // first time.
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        
        /// <summary>
        /// Returns the ChangeSet that the latest Submit call recorded, or null if Submit has not
        /// run on this instance.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext on first use, so
        /// this returns the same context that queries and saves use.
        /// </summary>
        [IgnoreAttribute()]
        public POS9502 GetEDM() {
            return this.ObjectContext;
        }
        
        /// <summary>
        /// Attaches one entity change to the shared context without going through Submit. The
        /// change is written only when SaveCustomChanges, or a later save on the same context,
        /// runs.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Realiza a gravação na base de dados utilizando as regras generescas de transação.
        /// </summary>
        /// <param name="context">Contexto da transação incial (que deverá ser repassado)</param>
        /// <param name="changedEntity">metadado com dados alterados</param>
        /// <param name="originalEntity">metadado com dados originais</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // ChangeOperation is converted to DomainOperation by matching enum member names
            // through Enum.Parse. An operation whose name has no DomainOperation member makes
            // Enum.Parse throw ArgumentException before anything is submitted. The single entry
            // gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))))};
            // Initialize must run before Submit so the domain service context and
            // AuthorizationContext exist. Because of its one-time guard, calling it on every
            // SubmitData is harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Realiza a gravação na base de dados utilizando as regras generescas de transação.
        /// </summary>
        /// <param name="context">Contexto da transação incial (que deverá ser repassado)</param>
        /// <param name="entityChanges">Coleção com metadado</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns without initializing or opening a transaction.
            if ((entityChanges.Count == 0)) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                // Each entry's id is its list index, so ids are 0, 1, 2 and so on in list order.
                // The operation is converted by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))));
            }
            // The service is initialized only after all entries have been built, so a conversion
            // failure leaves it uninitialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Saves whatever is pending on the shared context directly, outside Submit, so no
        /// TransactionScope from PersistChangeSet is involved. AcceptAllChangesAfterSave resets the
        /// tracked entities to unchanged after the write.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Realiza a validação antes de gravar, se retornar false, a execução é cancelada
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            // Returns true in every case, so Submit never stops at this step.
            return true;
        }
        
        /// <summary>
        /// final da gravação, dentro da transação, antes de confirmar a transação
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// final da gravação, ultimo passo antes de finalizar a execução
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Início da transação
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// final da transação, dentro da transação, antes de confirmar a mesma.
        /// adicionado o método posterior a transação para correçao de id quando trigger
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Ajusta ordem da hierarquia ao adicionar
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // Returns its argument unchanged, so the entries keep the order they arrived in.
            return changeSet;
        }
        
        /// <summary>
        /// Método principal que grava todas as entidades
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            // Holds the base Submit result. It stays false if validation rejects the set.
            bool rslt = false;
            try {
                // The adjusted set is stored in currentChangeSet and also replaces the local
                // argument, so every later step and GetChangeSet see the same object.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // Returning false here skips OnSavingChanges and base.Submit. The finally block
                // still runs, but OnSavedChanges does not.
                if (this.OnValidatingChanges(changeSet) == false) {
                    return false;
                }
                this.OnSavingChanges(changeSet);
                // The base Submit runs authorization, validation and the operation methods such as
                // InsertParametros, then calls PersistChangeSet, which opens transactionScope and
                // saves through the context. If an earlier stage fails, PersistChangeSet is not
                // reached and transactionScope stays null.
                rslt = base.Submit(changeSet);
                // Key handling and commit happen only when the set has no errors and a scope was
                // opened. In any other case the scope is disposed in finally without Complete, so
                // a write made inside it is rolled back.
                if (((changeSet.HasError == false) 
                            && (this.transactionScope.IsNull() == false))) {
                    object oldKeyValue = null;
                    object newKeyValue = null;
                    string keyPropertyName = string.Empty;
                    // Runs inside the still-open transaction, so refreshed keys can read values
                    // written by the save before commit.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        // primeiro recupera os valores temporários
                        if ((this._controlKeyMapping == true)) {
                            // Only the first key property is used, so for a composite key the
                            // mapping covers that single member. An entity type with no key
                            // properties makes First throw, and the catch below turns that into a
                            // DomainException.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this holds the key value the entity
                            // carried when it was submitted.
                            newKeyValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }
                        // atualiza valor da chave
                        if (((changeSetEntry.Entity is Beltaro.Data.Entity) 
                                    && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))) {
                            ((Beltaro.Data.Entity)(changeSetEntry.Entity)).RefreshKeys();
                        }
                        // segunda passada para pegar os valores novos
                        if ((this._controlKeyMapping == true)) {
                            // Read after RefreshKeys, so for inserted Beltaro entities it reflects
                            // whatever value RefreshKeys set. For example, if the key changed from
                            // -1 to 57, the mapping records TempValue -1 and RealValue 57. For
                            // updates, deletes or other entity types both values are equal.
                            oldKeyValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // keyPropertyName and the pre-refresh value come from the first block
                            // of this same iteration, so both blocks must stay behind the same
                            // _controlKeyMapping test.
                            this._keyMappings.Add(new DataKeyMapping() {
                                        EntityTypeName = changeSetEntry.Entity.GetType().FullName, 
                                        RealValue = oldKeyValue, 
                                        TempValue = newKeyValue});
                        }
                    }
                    // Called inside the transaction, after keys are refreshed and before Complete.
                    this.OnTransactedChanges(changeSet);
                    // Marks the scope as complete. The commit happens when the finally block
                    // disposes it; without this call, disposal rolls the transaction back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e) {
                // Any failure, including authorization and conversion errors thrown by the
                // operation methods, is rethrown as a DomainException. It carries the caught
                // exception's message and that exception's InnerException, not the caught
                // exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally {
                // Runs on success, on early return and on exception. Dispose commits when Complete
                // was called and rolls back otherwise, and resetting the field lets the next
                // Submit on this instance start clean.
                if (this.transactionScope.IsNull() == false) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when Submit neither threw nor returned early, after the transaction has
            // been committed or rolled back.
            this.OnSavedChanges(changeSet);
            return rslt;
        }
        
        protected override bool PersistChangeSet() {
            // Required joins an ambient transaction if one exists, otherwise it starts a new one
            // with ReadCommitted isolation. The scope is left open on purpose; Submit completes
            // and disposes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, 
                    new TransactionOptions() {
                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            // Receives the framework's ChangeSet property, which holds the set being persisted. It
            // is called after the scope exists and before the save.
            this.OnTransactingChanges(ChangeSet);
            // The base implementation saves the context's pending changes inside the scope opened
            // above. If it throws, Submit's finally block disposes the scope without Complete.
            bool returnValue = base.PersistChangeSet();
            // transaction complete in method submit
            return returnValue;
        }
        
        /// <summary>
        /// A side-effect-free variant of GetMetaData with the same result.
        /// </summary>
        [InvokeAttribute(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns the meta data format
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            // Stays empty for any name other than the one tested below, so an unknown entity name
            // returns a serialized empty list rather than an error.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // When the name matches, exactly one descriptor is produced. It names the clear, paged
            // query and counting operations of this service that a client can call for Parametros.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlParametros.Parametros")) {
                result.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "Parametros", 
                            NameSpace = "Beltaro.ETL9001.BO.LjEtlParametros", 
                            ParentClassName = null, 
                            DisplayName = "Parametros", 
                            ClearMethodName = "ClearParametros", 
                            QueryMethodName = "GetPagedParametros", 
                            CountingMethodName = "GetParametrosCounting", 
                            Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlParametros.Parametros").GetFunctionalPoints(false)});
            }
            // The list is serialized to a string by SerializationManager and returned to the
            // caller in that form.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        
        /// <summary>
        /// A side-effect-free variant of ClearParametros that returns the same single blank entity.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Parametros> ClearJsonParametros() {
            return this.ClearParametros();
        }
        
        /// <summary>
        /// Returns a single empty entity of type 'Parametros'
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IEnumerable<Parametros> ClearParametros() {
            // Builds a one-element list holding a Parametros made by its parameterless
            // constructor. The database is not touched and no authorization gate runs.
            return new List<Parametros> {
                    new Parametros()}
                    .ToList();
        }
        
        /// <summary>
        /// A side-effect-free variant with the same query as GetParametros. Because its name is in
        /// GetParametros's operation list, the manual check is skipped when the request came in as
        /// this operation.
        /// </summary>
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<Parametros> GetJsonParametros() {
            return this.GetParametros();
        }
        
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametros() {
            // Once any gate has passed on this instance, IsSecure is true and this whole check is
            // skipped.
            if ((this.IsSecure == false)) {
                // The manual check is skipped only when an AuthorizationContext and ServiceContext
                // exist and the current operation is this method or its Json variant. The name is
                // wrapped in commas so only whole names match: "GetParametros" becomes
                // ",GetParametros," and is found, while "Parametros" becomes ",Parametros," and is
                // not. A direct call from code, or a call made while another operation is running,
                // runs the Auto attribute's Authorize against this service.
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetParametros,GetJsonParametros,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // A passed check turns off every later gate on this instance, including the
                    // write gates.
                    this.IsSecure = true;
                }
            }
            // Only rows with ENVIA_PARA_LOJA set are ever returned; every query and the count in
            // this service apply this same filter.
            var qr = this.ObjectContext.PARAMETROS.Where(entity0 => entity0.ENVIA_PARA_LOJA);
            // The projection is part of the store query. FiltroRep is built from the key, so
            // PARAMETRO "ABC" yields "PARAMETRO=ABC", and TabelaRep is the constant "PARAMETROS"
            // on every row.
            IQueryable<Parametros> result = qr.Select(entity0 => new Parametros() {
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DescParametro = entity0.DESC_PARAMETRO, 
                        EnviaParaLoja = entity0.ENVIA_PARA_LOJA, 
                        EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE, 
                        Escopo = entity0.ESCOPO, 
                        Global = entity0.GLOBAL, 
                        NotaProgramador = entity0.NOTA_PROGRAMADOR, 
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
                        FiltroRep = ("PARAMETRO=" + entity0.PARAMETRO), 
                        TabelaRep = "PARAMETROS"});
            // OnSearching may replace the query through ref. The false flag here differs from the
            // true passed by GetParametrosNoAssociations, which otherwise builds the same query.
            Parametros.OnSearching(ref result, false);
            return result;
        }
        
        /// <summary>
        /// A side-effect-free variant of GetParametrosNoAssociations that returns the same query.
        /// </summary>
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<Parametros> GetJsonParametrosNoAssociations() {
            return this.GetParametrosNoAssociations();
        }
        
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametrosNoAssociations() {
            // Same gate as GetParametros, but the accepted operation names are this method and its
            // Json variant.
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetParametrosNoAssociations,GetJsonParametrosNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var qr = this.ObjectContext.PARAMETROS.Where(entity0 => entity0.ENVIA_PARA_LOJA);
            IQueryable<Parametros> result = qr.Select(entity0 => new Parametros() {
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DescParametro = entity0.DESC_PARAMETRO, 
                        EnviaParaLoja = entity0.ENVIA_PARA_LOJA, 
                        EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE, 
                        Escopo = entity0.ESCOPO, 
                        Global = entity0.GLOBAL, 
                        NotaProgramador = entity0.NOTA_PROGRAMADOR, 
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
                        FiltroRep = ("PARAMETRO=" + entity0.PARAMETRO), 
                        TabelaRep = "PARAMETROS"});
            // Passes true where GetParametros passes false; the flag is the only difference
            // between the two queries.
            Parametros.OnSearching(ref result, true);
            return result;
        }
        
        /// <summary>
        /// Stores the search definition in the web cache under the GUID's string form. The string
        /// is stored as given and is not parsed here, so a malformed definition fails only when one
        /// of the ById queries deserializes it.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // 8 is passed through to AddWebCache unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Has no authorization attribute or gate of its own; the check happens in
        /// GetParametrosByEntitySearch, where the current operation name is not in that method's
        /// list, so the Auto attribute is run unless IsSecure is already true.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametrosByEntitySearchId(Guid entitySearchId) {
            // The as cast yields null when the cache has no entry for the id or holds a non-string
            // value, and that null is passed on as the serialized search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetParametrosByEntitySearch(entitySearch);
        }
        
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametrosByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same lookup as GetParametrosByEntitySearchId, passed to the no-associations search
            // instead.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetParametrosByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// The example entity is turned into EntitySearch criteria, serialized, and sent through
        /// the string-based search, so it gets the same gate, filters and projection as a client
        /// search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Parametros> GetParametrosByExample(Parametros entity) {
            // ReadQueryFromEntityObject decides which of the example's property values become
            // criteria; this method does not inspect the entity itself.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetParametrosByEntitySearch(serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IEnumerable<Parametros> GetParametrosByExampleNoAssociations(Parametros entity) {
            // Same conversion as GetParametrosByExample, routed to the no-associations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// A side-effect-free variant of GetParametrosByEntitySearch that returns the same query.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearch(string serializedEntitySearch) {
            return this.GetParametrosByEntitySearch(serializedEntitySearch);
        }
        
        [ParametrosQueryCustomAuthorizationAttribute()]
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametrosByEntitySearch(string serializedEntitySearch) {
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetParametrosByEntitySearch,GetJsonParametrosByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string is treated as no criteria; anything else must deserialize to
            // a List of EntitySearch, or StringToObject fails before any query is built.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The replaced list is used only to build the Entity SQL clause. The original
            // entitySearchList is kept for SetParametrosBusinessFilter and OnSearching, which look
            // at the criteria as the client sent them.
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Parametros), true);
            // Fills where and parameters by reference, using "it" as the alias for the queried
            // entity, which is the alias ObjectQuery.Where expects in its string predicate.
            entitySearchListTemp.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            // With no criteria the clause would be empty, so it becomes the Entity SQL literal
            // true and the store filter keeps every row.
            if (where.IsNullOrEmpty()) {
                where = "true";
            }
            // The Entity SQL predicate is applied to the entity set first; the ENVIA_PARA_LOJA
            // filter and the projection are then composed onto it as LINQ, and both run as one
            // store query.
            var dlp = this.ObjectContext.PARAMETROS.Where(where, parameters.ToArray()).Where(entity0 => entity0.ENVIA_PARA_LOJA);
            IQueryable<Parametros> result = dlp.Select(entity0 => new Parametros() {
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DescParametro = entity0.DESC_PARAMETRO, 
                        EnviaParaLoja = entity0.ENVIA_PARA_LOJA, 
                        EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE, 
                        Escopo = entity0.ESCOPO, 
                        Global = entity0.GLOBAL, 
                        NotaProgramador = entity0.NOTA_PROGRAMADOR, 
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
                        FiltroRep = ("PARAMETRO=" + entity0.PARAMETRO), 
                        TabelaRep = "PARAMETROS"});
            // FiltroRep and TabelaRep are produced by the projection above, so their criteria are
            // applied here on the projected query rather than in the Entity SQL clause.
            this.SetParametrosBusinessFilter(ref result, entitySearchList);
            // This overload also passes the parsed criteria to OnSearching, with false as in
            // GetParametros.
            Parametros.OnSearching(ref result, false, entitySearchList);
            return result;
        }
        
        /// <summary>
        /// A side-effect-free variant of GetParametrosByEntitySearchNoAssociations that returns the
        /// same query.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No associations query method that accepts serialized entity search string.
        /// </summary>
        [ParametrosQueryCustomAuthorizationAttribute()]
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetParametrosByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Same gate as the other searches, accepting this method and its Json variant as the
            // current operation.
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetParametrosByEntitySearchNoAssociations,GetJsonParametrosByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Parametros), true);
            entitySearchListTemp.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty()) {
                where = "true";
            }
            var dlp = this.ObjectContext.PARAMETROS.Where(where, parameters.ToArray()).Where(entity0 => entity0.ENVIA_PARA_LOJA);
            IQueryable<Parametros> result = dlp.Select(entity0 => new Parametros() {
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DescParametro = entity0.DESC_PARAMETRO, 
                        EnviaParaLoja = entity0.ENVIA_PARA_LOJA, 
                        EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE, 
                        Escopo = entity0.ESCOPO, 
                        Global = entity0.GLOBAL, 
                        NotaProgramador = entity0.NOTA_PROGRAMADOR, 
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
                        FiltroRep = ("PARAMETRO=" + entity0.PARAMETRO), 
                        TabelaRep = "PARAMETROS"});
            this.SetParametrosBusinessFilter(ref result, entitySearchList);
            // Same query as GetParametrosByEntitySearch except that OnSearching receives true.
            Parametros.OnSearching(ref result, true, entitySearchList);
            return result;
        }
        
        /// <summary>
        /// Altera Query para considerar os filtros especificos
        /// </summary>
        [IgnoreAttribute()]
        private void SetParametrosBusinessFilter(ref IQueryable<Parametros> query, List<EntitySearch> entitySearchList) {
            // An empty list adds no filter and returns the query unchanged.
            if ((entitySearchList.Count > 0)) {
                // Only criteria whose EntityName is exactly "Parametros" are inspected; criteria
                // for other entities are left to the Entity SQL clause.
                foreach (var e in (from e in entitySearchList
                    where (e.EntityName == "Parametros")
                    select e)) {
                    // Each criterion is read as a flat sequence of Field, Operator, Value
                    // expressions. A Field entry counts as FiltroRep when its value is either the
                    // property name or the expression text that builds it.
                    foreach (var item in (from item in e.Expressions
                        where ((item.Name == "Field") 
                                    && ((item.Value.ToString() == "FiltroRep") 
                                    || (item.Value.ToString() == "\'PARAMETRO=\' + PARAMETROS.PARAMETRO")))
                        select item)) {
                        string tmpFiltroRep1;
                        string tmpFiltroRep2;
                        string tmpFiltroRep7;
                        string tmpFiltroRep8;
                        string tmpFiltroRep9;
                        // IndexOf returns the first expression equal to item, so the Operator and
                        // Value are taken from the two entries right after that position.
                        int index = (e.Expressions.IndexOf(item));
                        // The criterion is used only when both following entries exist and are
                        // named Operator and Value in that order; otherwise this Field entry is
                        // skipped.
                        if ((((index + 2) 
                                    < e.Expressions.Count) 
                                    && ((e.Expressions[(index + 1)].Name == "Operator") 
                                    && (e.Expressions[(index + 2)].Name == "Value")))) {
                            string operatorName = e.Expressions[(index + 1)].Value.ToString();
                            object valueName = e.Expressions[(index + 2)].Value;
                            // A Value that IsNullOrEmpty treats as empty adds no filter, so an
                            // empty search box does not restrict the results.
                            if ((valueName.IsNullOrEmpty() == false)) {
                                // A Like pattern is turned into a string method, because the
                                // projected property cannot take a Like. "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" or "abc"
                                // becomes StartsWith "abc". Every percent sign is removed,
                                // including inner ones, so "a%b%" becomes StartsWith "ab".
                                if ((operatorName == "Like")) {
                                    string textValue;
                                    textValue = valueName.ToString();
                                    if (textValue.Right(1).Equals("%") 
                                                && textValue.Left(1).Equals("%")) {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (textValue.Left(1).Equals("%")) {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    valueName = textValue;
                                }
                                // Operators other than these five cases, such as "<", fall through
                                // and add no filter. The value is cast to string, so a Value that
                                // holds another type makes the cast throw.
                                switch (operatorName) {
                                    case "==":
                                        tmpFiltroRep1 = ((string)(valueName));
                                        query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                        // Each case declares its own local inside the loop body,
                                        // so every lambda captures its own value; two FiltroRep
                                        // criteria produce two independent Where clauses, and they
                                        // combine as AND.
                                        continue;
                                    case "!=":
                                        tmpFiltroRep2 = ((string)(valueName));
                                        query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                        continue;
                                    case "Contains":
                                        tmpFiltroRep7 = ((string)(valueName));
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        continue;
                                    case "StartsWith":
                                        tmpFiltroRep8 = ((string)(valueName));
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        continue;
                                    case "EndsWith":
                                        tmpFiltroRep9 = ((string)(valueName));
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        continue;
                                }
                            }
                        }
                    }
                    // Same Field, Operator, Value scan as for FiltroRep, applied to TabelaRep. Its
                    // Field value can be the property name or the constant expression. Since
                    // TabelaRep is "PARAMETROS" on every row, an "==" criterion either keeps all
                    // rows or none.
                    foreach (var item in (from item in e.Expressions
                        where ((item.Name == "Field") 
                                    && ((item.Value.ToString() == "TabelaRep") 
                                    || (item.Value.ToString() == "\'PARAMETROS\'")))
                        select item)) {
                        string tmpTabelaRep1;
                        string tmpTabelaRep2;
                        string tmpTabelaRep7;
                        string tmpTabelaRep8;
                        string tmpTabelaRep9;
                        // As above, IndexOf gives the first matching position, and the next two
                        // entries must be the Operator and the Value.
                        int index = (e.Expressions.IndexOf(item));
                        if ((((index + 2) 
                                    < e.Expressions.Count) 
                                    && ((e.Expressions[(index + 1)].Name == "Operator") 
                                    && (e.Expressions[(index + 2)].Name == "Value")))) {
                            string operatorName = e.Expressions[(index + 1)].Value.ToString();
                            object valueName = e.Expressions[(index + 2)].Value;
                            if ((valueName.IsNullOrEmpty() == false)) {
                                if ((operatorName == "Like")) {
                                    string textValue;
                                    textValue = valueName.ToString();
                                    if (textValue.Right(1).Equals("%") 
                                                && textValue.Left(1).Equals("%")) {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (textValue.Left(1).Equals("%")) {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else {
                                        textValue = textValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    valueName = textValue;
                                }
                                switch (operatorName) {
                                    case "==":
                                        tmpTabelaRep1 = ((string)(valueName));
                                        query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                        continue;
                                    case "!=":
                                        tmpTabelaRep2 = ((string)(valueName));
                                        query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                        continue;
                                    case "Contains":
                                        tmpTabelaRep7 = ((string)(valueName));
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        continue;
                                    case "StartsWith":
                                        tmpTabelaRep8 = ((string)(valueName));
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        continue;
                                    case "EndsWith":
                                        tmpTabelaRep9 = ((string)(valueName));
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        continue;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A side-effect-free variant of GetPagedParametros with the same arguments and result.
        /// </summary>
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<Parametros> GetJsonPagedParametros(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedParametros(serializedEntitySearch, skip, take);
        }
        
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Parametros> GetPagedParametros(string serializedEntitySearch, int skip, int take) {
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetPagedParametros,GetJsonPagedParametros,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Parametros), true);
            entitySearchListTemp.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty()) {
                where = "true";
            }
            // Ordering by PARAMETRO before paging gives Skip and Take a fixed order, so
            // consecutive pages do not overlap or skip rows.
            var dlp = this.ObjectContext.PARAMETROS.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.PARAMETRO).Where(entity0 => entity0.ENVIA_PARA_LOJA);
            IQueryable<Parametros> result = dlp.Select(entity0 => new Parametros() {
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DescParametro = entity0.DESC_PARAMETRO, 
                        EnviaParaLoja = entity0.ENVIA_PARA_LOJA, 
                        EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE, 
                        Escopo = entity0.ESCOPO, 
                        Global = entity0.GLOBAL, 
                        NotaProgramador = entity0.NOTA_PROGRAMADOR, 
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
                        FiltroRep = ("PARAMETRO=" + entity0.PARAMETRO), 
                        TabelaRep = "PARAMETROS"});
            // The FiltroRep and TabelaRep criteria are applied before paging, so a page counts
            // only rows that pass them.
            this.SetParametrosBusinessFilter(ref result, entitySearchList);
            // For example, skip 20 and take 10 return the 21st through 30th rows in PARAMETRO
            // order. With take 0 the page is empty.
            result = result.Skip(skip).Take(take);
            // OnSearching receives the already paged query, with true as in the no-associations
            // queries.
            Parametros.OnSearching(ref result, true, entitySearchList);
            return result;
        }
        
        [ParametrosQueryCustomAuthorizationAutoAttribute()]
        [ParametrosQueryCustomAuthorizationAttribute()]
        [InvokeAttribute(HasSideEffects=true)]
        public int GetParametrosCounting(string serializedEntitySearch) {
            // Returns the number of rows that the paged query would page through, so a client can
            // work out the page count.
            if ((this.IsSecure == false)) {
                // Only this method's own name is accepted as the current operation.
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetParametrosCounting,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true)))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Parametros), true);
            entitySearchListTemp.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty()) {
                where = "true";
            }
            // Counts the rows that match the Entity SQL clause and have ENVIA_PARA_LOJA set.
            // SetParametrosBusinessFilter is not applied here, so FiltroRep and TabelaRep criteria
            // do not change the count. The count runs on the store and nothing is projected.
            return this.ObjectContext.PARAMETROS.Where(where, parameters.ToArray()).Where(entity => entity.ENVIA_PARA_LOJA).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Updates the specified entity of type 'Parametros'
        /// </summary>
        /// <param name="entity">
        /// The object to update
        /// An 'entity' parameter must be a field or property marked as a key or timestamp in the associated metadata file
        /// </param>
        [ParametrosUpdateCustomAuthorizationAutoAttribute()]
        [ParametrosUpdateCustomAuthorizationAttribute()]
        [UpdateAttribute()]
        public void UpdateParametros(Parametros entity) {
            #region Validation
            // The gate accepts only an exact match with "UpdateParametros" as the current
            // operation. When Submit runs this method, the ServiceContext operation is the submit
            // itself, so unless IsSecure is already true, the Auto update attribute is checked
            // manually.
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateParametros")))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // No original entity is passed, so ApplyChanges gets only the new values. The change
            // is written later, when PersistChangeSet saves the context inside the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Inserts a new 'Parametros' instance
        /// </summary>
        /// <param name="entity">A new 'Parametros', like 'entity', instance that is to be inserted</param>
        [ParametrosInsertCustomAuthorizationAutoAttribute()]
        [ParametrosInsertCustomAuthorizationAttribute()]
        [InsertAttribute()]
        public void InsertParametros(Parametros entity) {
            #region Validation
            // Same gate as UpdateParametros, using the insert attribute and the name
            // "InsertParametros".
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertParametros")))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // Adds the entity to the context as an insert. Its key is refreshed in Submit after
            // the save, which is where SaveEntities reads the values before and after the refresh.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Deletes the specified 'Parametros' instance
        /// </summary>
        /// <param name="entity">
        /// The object to delete
        /// An 'entity' parameter must be a field or property marked as a key or timestamp in the associated metadata file
        /// </param>
        [ParametrosDeleteCustomAuthorizationAutoAttribute()]
        [ParametrosDeleteCustomAuthorizationAttribute()]
        [DeleteAttribute()]
        public void DeleteParametros(Parametros entity) {
            #region Validation
            // Same gate as the other write methods, using the delete attribute and the name
            // "DeleteParametros".
            if ((this.IsSecure == false)) {
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteParametros")))) == false)) {
                    AuthorizationResult authorizationResult = new ParametrosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // Marks the entity for deletion in the context with no original values. The row is
            // removed when PersistChangeSet saves, and the delete is undone if Submit does not
            // complete the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
