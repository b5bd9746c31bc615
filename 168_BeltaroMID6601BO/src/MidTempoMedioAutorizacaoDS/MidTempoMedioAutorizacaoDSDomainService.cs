/*
 * Exposes the MID_TEMPO_MEDIO_AUTORIZACAO table as a domain service. Queries project table rows
 * into MidTempoMedioAutorizacao objects, and can filter them with a serialized search list, page
 * them or count them. Insert, update and delete record changes on an object context that is
 * created on first use. Submit wraps the base pipeline, which calls PersistChangeSet to open a
 * ReadCommitted transaction scope; Submit then completes or discards that scope and, when
 * SaveEntities asks for it, collects temporary-to-real key pairs. Each query and change method
 * shares one authorization pattern whose success is cached in IsSecure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Business.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using MID6601EDM = Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS
{
    /// <summary>
    /// Implements application logic using the MID6601ObjectContext context.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewMidTempoMedioAutorizacaoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidTempoMedioAutorizacaoDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class MidTempoMedioAutorizacaoDSDomainService : LinqToEntitiesDomainService<MID6601EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Set by SaveEntities only while its Submit call runs. While true, Submit records one
        /// DataKeyMapping for every change-set entry, reading the first key property before and
        /// after the keys are refreshed.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the object context handed to a constructor, or null until CreateObjectContext
        /// builds one. Once set, it is reused for every later call on this instance, so all queries
        /// and saves share one context.
        /// </summary>
        private MID6601EDM.MID6601 dataContext;
        /// <summary>
        /// Passed unchanged to ExtendedMID6601 when CreateObjectContext has to build the context;
        /// it is ignored when a context was supplied.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Once any query or change method passes its manual authorization check, it sets this to
        /// true. From then on, every such method on the same instance skips the check. Callers can
        /// also set it beforehand to skip the checks from the start.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Headers properties
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so CreateObjectContext later builds the context from those values.
        /// </summary>
        public MidTempoMedioAutorizacaoDSDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Uses the given connection string; the context is still created only on the first use of
        /// ObjectContext.
        /// </summary>
        public MidTempoMedioAutorizacaoDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers, which CreateObjectContext forwards to ExtendedMID6601 along with an
        /// empty connection string.
        /// </summary>
        public MidTempoMedioAutorizacaoDSDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// A supplied context is returned as is by CreateObjectContext, so its command timeout and
        /// metadata stay whatever the caller configured.
        /// </summary>
        public MidTempoMedioAutorizacaoDSDomainService(MID6601EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true and returned by SaveEntities. Each
        /// SaveEntities call clears it first, so the returned list is the same object and the next
        /// call overwrites it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the arguments and opens nothing. Initialize supplies the service context and
        /// authorization context, and SubmitData calls it before each Submit.
        /// </summary>
        public MidTempoMedioAutorizacaoDSDomainService(string connectionString, MID6601EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Guards Initialize, so repeated calls from SubmitData keep the first service context and
        /// authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the last change set passed through Submit, after AdjustHierarchyForSaving.
        /// GetChangeSet returns it, and it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, then completed and disposed in Submit. It is null outside a
        /// submit, and Submit's finally block resets it so the next submit starts with a fresh
        /// scope.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Salva as Entidades passadas por parametro
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            // The flag must be on while Submit runs, because Submit checks it for each entry.
            // Turning it off afterwards keeps SubmitData and framework submits from adding
            // mappings. Example: one inserted entity whose key is 0 before saving and 57 after
            // yields one mapping with TempValue 0 and RealValue 57.
            _controlKeyMapping = true;
            // Entries keep the ids they already carry. Submit runs the whole domain-service
            // pipeline, including authorization, the insert, update and delete methods, and
            // PersistChangeSet.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // The list holds one mapping per change-set entry, in entry order. Updates and deletes
            // are included, and their temp and real values are equal because RefreshKeys runs only
            // for inserts. The list stays empty when the change set had errors or no transaction
            // scope existed.
            return _keyMappings;
        }

        /// <summary>
        /// Only the first call runs the base initialization and installs an AuthorizationContext
        /// whose service provider wraps this service. Later calls, such as those from SubmitData,
        /// leave both untouched even when a different context is passed.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidTempoMedioAutorizacaoDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class when ObjectContext is first needed. A supplied context is
        /// returned unchanged. Otherwise an ExtendedMID6601 is built from the connection string and
        /// headers, given the largest possible command timeout so long commands are not cut off,
        /// and has its metadata refreshed before first use.
        /// </summary>
        protected override MID6601EDM.MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit, or null if no Submit has run
        /// yet.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Exposes the object context that the insert, update and delete methods pass to
        /// ApplyChanges. Reading it triggers CreateObjectContext on first use.
        /// </summary>
        [Ignore()]
        public MID6601EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change to the object context without going through Submit, so no
        /// authorization, transaction scope or key mapping is involved. SaveCustomChanges has to be
        /// called afterwards to write the change.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva uma entidade
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by name, so Insert becomes
            // DomainOperation.Insert. Enum.Parse throws ArgumentException for a name that
            // DomainOperation lacks. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize runs before Submit so the base pipeline has a service context and an
            // authorization context; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Salva uma lista de entidades
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry's id is its index in the list, which keeps ids unique within the change
            // set. Operations are mapped by name, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Writes whatever the object context is tracking, such as changes added through
            // AddCustomChanges, and accepts them so they are not written again. No
            // TransactionScope from this class surrounds this save.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Métodos de consulta

        /// <summary>
        /// Always returns true, so Submit's early return on failed validation is never taken.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Empty hook that Submit calls before the base pipeline runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook that runs after the transaction scope is disposed, and only when Submit
        /// finishes without throwing.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook that PersistChangeSet calls right after opening the transaction scope, so
        /// work placed here would run inside that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook called inside the scope, after keys are refreshed and just before Complete.
        /// It is skipped when the change set has errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged. Submit stores whatever comes back as both the working
        /// change set and the current one.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion

        /// <summary>
        /// Saves the <see cref="T:System.ServiceModel.DomainServices.Server.ChangeSet"/>.
        /// Override to apply custom save logic for all <see cref="T:System.ServiceModel.DomainServices.Server.ChangeSetEntry" /> objects contained
        /// in the <see cref="T:System.ServiceModel.DomainServices.Server.ChangeSet"/>.  Call base.Submit to continue the Submit pipeline and perform
        /// the default save for all entities in the <see cref="T:System.ServiceModel.DomainServices.Server.ChangeSet"/>.
        /// </summary>
        /// <param name="changeSet">The operations to save. </param>
        /// <returns>
        /// True if the entities were successfully saved.
        /// </returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Order matters here. The change set is adjusted and validated. Then base.Submit runs
            // authorization and the change methods and calls PersistChangeSet, which opens the
            // scope. Only after that are keys refreshed and the scope completed. Any exception is
            // rethrown as a DomainException, and the finally block disposes the scope, which rolls
            // back unless Complete was called.
            bool submitted = false;

            /*
            * O controle do TransactionScope será feito seguindo a documentação desse link:
            * http://msdn.microsoft.com/en-us/library/system.transactions.transactionscope%28v=VS.90%29.aspx
            */
            try
            {
                try
                {
                    // The adjusted change set replaces the parameter, so every later step, and
                    // GetChangeSet, sees the same object.
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                    // A failed validation returns false before base.Submit runs. No scope is
                    // opened, the finally block has nothing to dispose, and OnSavedChanges is
                    // skipped.
                    if (!OnValidatingChanges(changeSet))
                    {
                        // Do not proceed with submit if validation failed
                        return false;
                    }

                    this.OnSavingChanges(changeSet);

                    // The base pipeline calls PersistChangeSet, which assigns transactionScope. If
                    // the base returns before persisting, the field stays null.
                    submitted = base.Submit(changeSet);

                    // Keys are refreshed and the scope completed only when the change set has no
                    // errors and a scope exists. Otherwise the finally block disposes the scope
                    // without Complete, and TransactionScope then rolls back what was written.
                    if (!changeSet.HasError && !transactionScope.IsNull())
                    {
                        // Declared outside the loop, so each entry reuses them; propName is
                        // reassigned per entry only while key mapping is on.
                        object entityKey = null;
                        object entityValue = null;
                        string propName = string.Empty;

                        // Percorre o changeSet para pegar os mapeamentos de keys
                        foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                        {
                            // Pega o nome do atributo iD da entidade (pode ter mais de um)
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is read, so a composite key maps
                                // only its first part. The value is captured before RefreshKeys,
                                // so it holds the key as it stood before saving.
                                propName = item.Entity.GetType().GetKeyProperties().First();
                                entityValue = item.Entity.GetPropertyValue(propName);
                            }
                            // Caso a operação seja de insert, obtém a chave (resolve bug do insert na criação que não atualizava as keys devido ao bind criado)
                            if (((item.Entity is Entity)) && (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert))
                            {
                               ((Entity)item.Entity).RefreshKeys();
                            }
                            if (_controlKeyMapping)
                            {
                                // Read again after RefreshKeys. For an insert this is the key
                                // value after the save; for other operations it equals the earlier
                                // value.
                                entityKey = item.Entity.GetPropertyValue(propName);
                                // Adds one mapping per entry, tagged with the entity's full
                                // runtime type name, which tells mappings of different entity
                                // types apart.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = item.Entity.GetType().FullName,
                                    RealValue = entityKey,
                                    TempValue = entityValue,
                                });
                            }
                        }

                        this.OnTransactedChanges(changeSet);
                        // Complete marks the scope as successful; the commit itself happens when
                        // the finally block disposes the scope.
                        this.transactionScope.Complete();
                    }
                }
                catch (Exception e)
                {
                    // Every failure, including one from base.Submit or RefreshKeys, leaves as a
                    // DomainException. It carries the original exception's message and that
                    // exception's inner exception, not the original exception itself.
                    throw new DomainException(e.Message, e.InnerException);
                }
            }
            finally
            {
                // Runs on every exit path, including the validation early return and exceptions.
                // Disposing the scope and setting the field to null means a scope is never reused
                // across submits, and it rolls back if Complete was not reached.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing was thrown; the returned value is whatever base.Submit
            // reported.
            this.OnSavedChanges(changeSet);
            return submitted;
        }

        /// <summary>
        /// Persists the pending changes to the data source.  OnSavingChanges and OnSavedChanges 
        /// are called around the call to PersistChangeSet.
        /// </summary>
        /// <returns>
        /// True if changes were persisted.
        /// </returns>
        protected override bool PersistChangeSet()
        {
            /*
            * O controle do TransactionScope será feito seguindo a documentação desse link:
            * http://msdn.microsoft.com/en-us/library/system.transactions.transactionscope%28v=VS.90%29.aspx
            */
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            //Caso todas as operações lancem a exceção ThreadAbortException, isto pode ser devido à configuração do
            //Framework.ClientValidation.validationServices.serviceTimeout(que é 30 segundos por default).
            //Este problema está descrito no link abaixo:
            //[ TransactionScope shared between multiple threads + PLINQ ]
            //http://social.msdn.microsoft.com/forums/en-US/adodotnetentityframework/thread/7c871e41-3b96-4976-b672-c7e8219c08a7

            this.OnTransactingChanges(this.ChangeSet);

            // The base saves the object context's changes while the scope created above is the
            // ambient transaction, so the writes join it with ReadCommitted isolation. The scope
            // is left open here because Submit completes or discards it after refreshing keys.
            bool persisted = base.PersistChangeSet();

            return persisted;
        }
        /// <summary>
        /// Retorna os metados da entidade MidTempoMedioAutorizacao em Json
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns exactly what GetMetaData returns; the two differ only in the HasSideEffects
            // flag, which the framework uses to decide how clients may invoke the operation.
            return this.GetMetaData(entityName);
        }
        /// <summary>
        /// Retorna os metados da entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Starts empty, so an entityName that is not recognized yields the serialized form of
            // an empty list rather than null or an error.
            List<BeltaroEntityReferenceInfo> returnValue = new List<BeltaroEntityReferenceInfo>();
            // Compares entityName against the fully qualified entity name listed here.
            if (entityName.InList("Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao"))
            {
                // Names the query, counting and clear operations to use for this entity. Its
                // properties come from GetFunctionalPoints on the type resolved by name.
                // Type.GetType without an assembly name searches only the calling assembly and
                // mscorlib.
                returnValue.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidTempoMedioAutorizacao",
                    NameSpace = "Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS",
                    ParentClassName = null,
                    DisplayName = "MidTempoMedioAutorizacao",
                    ClearMethodName = "ClearMidTempoMedioAutorizacao",
                    QueryMethodName = "GetPagedMidTempoMedioAutorizacao",
                    CountingMethodName = "GetMidTempoMedioAutorizacaoCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao").GetFunctionalPoints(false)
                });
            }
            // SerializationManager turns the list into a string, so clients receive text rather
            // than typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returnValue);
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao Clear em JSON
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidTempoMedioAutorizacao> ClearJsonMidTempoMedioAutorizacao()
        {
            // Returns the same single blank entity as ClearMidTempoMedioAutorizacao, under an
            // operation flagged as having no side effects.
            return ClearMidTempoMedioAutorizacao();
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao Clear
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidTempoMedioAutorizacao> ClearMidTempoMedioAutorizacao()
        {
            // Returns a list holding one entity built with the default constructor, so its
            // properties keep their default values; the database is not touched.
            return new List<MidTempoMedioAutorizacao>() { new MidTempoMedioAutorizacao() };
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao em JSON
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidTempoMedioAutorizacao> GetJsonMidTempoMedioAutorizacao()
        {
            // Delegates entirely. The callee's authorization check finds this operation's name in
            // its list and relies on the attributes declared here.
            return GetMidTempoMedioAutorizacao();
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacao()
        {
            // Authorization pattern shared by every query. When IsSecure is false and the running
            // operation is neither this method nor its Json twin, the auto authorization attribute
            // is evaluated by hand. The names are wrapped in commas so only whole names match:
            // GetMidTempoMedioAutorizacao becomes ",GetMidTempoMedioAutorizacao," and is found,
            // while MidTempoMedio becomes ",MidTempoMedio," and is not.
            if (!this.IsSecure)
            {
                // The manual check also runs when AuthorizationContext, ServiceContext or its
                // Operation is null, as when the service is used without Initialize.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetMidTempoMedioAutorizacao,GetJsonMidTempoMedioAutorizacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException
                    // carrying the result's message.
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    // Caching the success means later calls on this instance, from any method,
                    // skip authorization.
                    this.IsSecure = true;
                }
            }
            // Reading ObjectContext creates the context on first use. The ObjectSet is the whole
            // table, with no filter.
            ObjectSet<MID_TEMPO_MEDIO_AUTORIZACAO> objectSet = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO;

            IQueryable<MidTempoMedioAutorizacao> result;
			// The projection is built as an expression tree rather than a compiled delegate.
			// Select therefore stays on the query provider, and Entity Framework turns it into the
			// SQL column list. No rows are read until the result is enumerated.
			ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity0");
            Expression cast0 = param;
            // Maps seven columns one to one onto the setter of the matching property:
            // DATA_ATUALIZACAO, DESCRICAO, ID_TEMPO_MEDIO_AUTORIZACAO, LX_TIPO_TEMPO_MEDIO, OBS,
            // QTDE_NOTAS and TEMPO_MEDIO. Setters are looked up by their exact parameter type, and
            // getters with both public and non-public flags. Changing a property's type without
            // changing the lookup makes GetMethod return null, and Expression.Bind then throws
            // while the query is built.
            MemberInitExpression body = Expression.MemberInit(Expression.New(typeof(MidTempoMedioAutorizacao).GetConstructor(new Type[] { })
), new MemberBinding[] {Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_DataAtualizacao", new Type[] { typeof(Nullable<DateTime>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DATA_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Descricao", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_IdTempoMedioAutorizacao", new Type[] { typeof(Int32) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_ID_TEMPO_MEDIO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_LxTipoTempoMedio", new Type[] { typeof(byte) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_LX_TIPO_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Obs", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_OBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_QtdeNotas", new Type[] { typeof(Nullable<Int32>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_QTDE_NOTAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_TempoMedio", new Type[] { typeof(decimal) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});
// Rows are MID_TEMPO_MEDIO_AUTORIZACAO only inside the query. Callers receive
// MidTempoMedioAutorizacao objects, which the context does not track.
result = objectSet.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, MidTempoMedioAutorizacao>>(body, new ParameterExpression[] {param}));

            // Returns a query that has not run yet, so callers can add filters, ordering or paging
            // that still execute in the database.
            return result;
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao em JSON
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [Query(HasSideEffects = false)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidTempoMedioAutorizacao> GetJsonMidTempoMedioAutorizacaoNoAssociations()
        {
            // Delegates to the NoAssociations query, which checks against its own pair of
            // operation names.
            return GetMidTempoMedioAutorizacaoNoAssociations();
        }
        /// <summary>
        /// Retorna Entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <returns>IQueryable<MidTempoMedioAutorizacao></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoNoAssociations()
        {
            // Same check as GetMidTempoMedioAutorizacao, but only this method and its Json twin
            // count as the running operation. A call made while the plain Get operation is running
            // still gets the manual check.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                   && ",GetMidTempoMedioAutorizacaoNoAssociations,GetJsonMidTempoMedioAutorizacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            ObjectSet<MID_TEMPO_MEDIO_AUTORIZACAO> objectSet = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO;

            IQueryable<MidTempoMedioAutorizacao> result;
            ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity0");
            Expression cast0 = param;
            // Identical projection to GetMidTempoMedioAutorizacao; both variants return the same
            // seven scalar properties.
            MemberInitExpression body = Expression.MemberInit(Expression.New(typeof(MidTempoMedioAutorizacao).GetConstructor(new Type[] { })
), new MemberBinding[] {Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_DataAtualizacao", new Type[] { typeof(Nullable<DateTime>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DATA_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Descricao", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_IdTempoMedioAutorizacao", new Type[] { typeof(Int32) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_ID_TEMPO_MEDIO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_LxTipoTempoMedio", new Type[] { typeof(byte) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_LX_TIPO_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Obs", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_OBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_QtdeNotas", new Type[] { typeof(Nullable<Int32>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_QTDE_NOTAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_TempoMedio", new Type[] { typeof(decimal) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});
            result = objectSet.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, MidTempoMedioAutorizacao>>(body, new ParameterExpression[] {param}));

            return result;
        }

        /// <summary>
        /// Adiciona um Entity Search Guid e sua Definição ao Cache da aplicação
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <param name="searchDefinition"></param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition text under the Guid's string form, so a later
            // ByEntitySearchId query can find it. The last argument is passed to WebCacheHelper
            // unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// Remove um Entity Search Guid e sua Definição do Cache da Aplicação
        /// </summary>
        /// <param name="entitySearchId"></param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry keyed by the Guid's string form; later lookups by that Guid no
            // longer find the definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir um um Entity Search Id, que representa os dados para pesquisa
        /// </summary>
        /// <param name="entitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the key is missing, has been removed, or holds
            // something other than a string. That null is passed on as the serialized search. This
            // operation's name is not in the callee's list, so the callee evaluates the auto
            // attribute by hand unless IsSecure is already set.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidTempoMedioAutorizacaoByEntitySearch(entitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir um um Entity Search Id, que representa os dados para pesquisa
        /// </summary>
        /// <param name="entitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the previous method, but the result feeds the NoAssociations
            // search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidTempoMedioAutorizacaoByEntitySearchNoAssociations(entitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de uma entidade MidTempoMedioAutorizacao, que representa os dados para pesquisa
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IEnumerable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByExample(MidTempoMedioAutorizacao entity)
        {
            // Turns the example entity into a list of search criteria, serializes it, and sends it
            // through the string-based search, so example queries and client searches share one
            // filtering path.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidTempoMedioAutorizacaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de uma entidade MidTempoMedioAutorizacao, que representa os dados para pesquisa
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IEnumerable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByExampleNoAssociations(MidTempoMedioAutorizacao entity)
        {
            // Same conversion as GetMidTempoMedioAutorizacaoByExample, ending in the
            // NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidTempoMedioAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidTempoMedioAutorizacao> GetJsonMidTempoMedioAutorizacaoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates; the callee treats this Json operation name as one of its own for
            // authorization.
            return this.GetMidTempoMedioAutorizacaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByEntitySearch(string serializedEntitySearch)
        {
            // Authorization works as in GetMidTempoMedioAutorizacao, checked against this method's
            // own pair of names.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                   && ",GetMidTempoMedioAutorizacaoByEntitySearch,GetJsonMidTempoMedioAutorizacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }  
            // When IsNullOrEmpty reports the string as empty, an empty criteria list is used, and
            // the fallback below makes the query return every row. Otherwise the text is
            // deserialized back into EntitySearch objects.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IQueryable<MidTempoMedioAutorizacao> result;

            string entityQuery = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey first rewrites the criteria against
            // MidTempoMedioAutorizacao. GetEntityQueryExpression then fills entityQuery with a
            // predicate string, through the ref argument, and queryParams with the predicate's
            // parameter values.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidTempoMedioAutorizacao), true);
            entitySearchList.GetEntityQueryExpression(ref entityQuery, queryParams);
            // With no criteria the predicate stays empty, and "true" then keeps every row, since
            // ObjectQuery.Where needs a predicate string.
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            // ObjectQuery.Where with a string treats the text as an Entity SQL predicate. The
            // values travel as ObjectParameters instead of being spliced into the text.
            ObjectQuery<MID_TEMPO_MEDIO_AUTORIZACAO> objectQuery = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO.Where(entityQuery, queryParams.ToArray());

			ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity0");
            Expression cast0 = param;
            MemberInitExpression body = Expression.MemberInit(Expression.New(typeof(MidTempoMedioAutorizacao).GetConstructor(new Type[] { })
), new MemberBinding[] {Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_DataAtualizacao", new Type[] { typeof(Nullable<DateTime>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DATA_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Descricao", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_IdTempoMedioAutorizacao", new Type[] { typeof(Int32) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_ID_TEMPO_MEDIO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_LxTipoTempoMedio", new Type[] { typeof(byte) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_LX_TIPO_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Obs", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_OBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_QtdeNotas", new Type[] { typeof(Nullable<Int32>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_QTDE_NOTAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_TempoMedio", new Type[] { typeof(decimal) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});
            // The projection sits on top of the filtered query, so the filter runs in the database
            // against table columns before the mapping.
            result = objectQuery.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, MidTempoMedioAutorizacao>>(body, new ParameterExpression[] {param}));

            return result;
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidTempoMedioAutorizacao> GetJsonMidTempoMedioAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates; the callee counts this Json operation name as its own for authorization.
            return this.GetMidTempoMedioAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidTempoMedioAutorizacao> GetMidTempoMedioAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization works as in GetMidTempoMedioAutorizacao, checked against the
            // NoAssociations pair of names.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                   && ",GetMidTempoMedioAutorizacaoByEntitySearchNoAssociations,GetJsonMidTempoMedioAutorizacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            } 
            // Same criteria handling as GetMidTempoMedioAutorizacaoByEntitySearch; empty input
            // again falls back to the "true" predicate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IQueryable<MidTempoMedioAutorizacao> result;

            string entityQuery = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidTempoMedioAutorizacao), true);
            entitySearchList.GetEntityQueryExpression(ref entityQuery, queryParams);
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            ObjectQuery<MID_TEMPO_MEDIO_AUTORIZACAO> objectQuery = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO.Where(entityQuery, queryParams.ToArray());

			ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity0");
            Expression cast0 = param;
            MemberInitExpression body = Expression.MemberInit(Expression.New(typeof(MidTempoMedioAutorizacao).GetConstructor(new Type[] { })
), new MemberBinding[] {Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_DataAtualizacao", new Type[] { typeof(Nullable<DateTime>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DATA_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Descricao", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_IdTempoMedioAutorizacao", new Type[] { typeof(Int32) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_ID_TEMPO_MEDIO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_LxTipoTempoMedio", new Type[] { typeof(byte) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_LX_TIPO_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Obs", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_OBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_QtdeNotas", new Type[] { typeof(Nullable<Int32>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_QTDE_NOTAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_TempoMedio", new Type[] { typeof(decimal) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});
            result = objectQuery.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, MidTempoMedioAutorizacao>>(body, new ParameterExpression[] {param}));

            return result;
        }
        /// <summary>
        /// Retorna uma página (pedaço) de uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidTempoMedioAutorizacao> GetJsonPagedMidTempoMedioAutorizacao(string serializedEntitySearch, int skip, int take)
        {
            // Delegates, passing skip and take through unchanged.
            return this.GetPagedMidTempoMedioAutorizacao(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Retorna uma página (pedaço) de uma lista de entidades MidTempoMedioAutorizacao a partir de dados serializado de entity search
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidTempoMedioAutorizacao> GetPagedMidTempoMedioAutorizacao(string serializedEntitySearch, int skip, int take)
        {
            // Authorization works as in GetMidTempoMedioAutorizacao, checked against the paged
            // pair of names.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                   && ",GetPagedMidTempoMedioAutorizacao,GetJsonPagedMidTempoMedioAutorizacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            } 
            //Deserializando o objeto do EntitySearch
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IQueryable<MidTempoMedioAutorizacao> result;

            string entityQuery = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // Builds the filter exactly as the unpaged search does, so a page is always a slice of
            // the same rows that search returns.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidTempoMedioAutorizacao), true);
            entitySearchList.GetEntityQueryExpression(ref entityQuery, queryParams);
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            //Construindo o objectQuery
            ObjectQuery<MID_TEMPO_MEDIO_AUTORIZACAO> objectQuery = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO.Where(entityQuery, queryParams.ToArray());

            /*/
             * No caso de queries com paginação, é preciso ordenar explicitamente por algum campo,
             * do contrário acontece uma exceção informando que é necessário a ordenação.
            /*/
            // Insere ordenação na consulta
            var orderedQuery = objectQuery.OrderBy(entity0 => entity0.ID_TEMPO_MEDIO_AUTORIZACAO);

			// The projection comes after the ordering, so ORDER BY uses the table column
			// ID_TEMPO_MEDIO_AUTORIZACAO, and Skip and Take apply after both.
			ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity0");
            Expression cast0 = param;
            MemberInitExpression body = Expression.MemberInit(Expression.New(typeof(MidTempoMedioAutorizacao).GetConstructor(new Type[] { })
), new MemberBinding[] {Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_DataAtualizacao", new Type[] { typeof(Nullable<DateTime>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DATA_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Descricao", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_IdTempoMedioAutorizacao", new Type[] { typeof(Int32) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_ID_TEMPO_MEDIO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_LxTipoTempoMedio", new Type[] { typeof(byte) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_LX_TIPO_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_Obs", new Type[] { typeof(string) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_OBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_QtdeNotas", new Type[] { typeof(Nullable<Int32>) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_QTDE_NOTAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))
, Expression.Bind(typeof(MidTempoMedioAutorizacao).GetMethod("set_TempoMedio", new Type[] { typeof(decimal) }
), Expression.Property(cast0, typeof(MID_TEMPO_MEDIO_AUTORIZACAO).GetMethod("get_TEMPO_MEDIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});
            // Skip and Take run in the database after ordering by ascending ID. Example: skip 20
            // and take 10 return the 21st to 30th matching rows; a skip beyond the last match
            // returns an empty result.
            result = orderedQuery.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, MidTempoMedioAutorizacao>>(body, new ParameterExpression[] {param}))

.Skip(skip).Take(take);

            return result;
        }
        /// <summary>
        /// Retorna uma contagem de itens MidTempoMedioAutorizacao a partir de um array de EntitySearch tranformado em string
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [MidTempoMedioAutorizacaoQueryCustomAuthorization()]
        [MidTempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        public int GetMidTempoMedioAutorizacaoCounting(string serializedEntitySearch)
        {
            // Uses the same deserialization, criteria rewrite and "true" fallback as the paged
            // query, so the count equals the number of rows those pages cover.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQuery = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidTempoMedioAutorizacao), true);
            entitySearchList.GetEntityQueryExpression(ref entityQuery, queryParams);
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            ObjectQuery<MID_TEMPO_MEDIO_AUTORIZACAO> objectQuery = this.ObjectContext.MID_TEMPO_MEDIO_AUTORIZACAO.Where(entityQuery, queryParams.ToArray());

			// The body does not use this parameter; it only gives the lambda its row type.
			ParameterExpression param = Expression.Parameter(typeof(MID_TEMPO_MEDIO_AUTORIZACAO), "entity");
            // Each row is projected to the constant 1, so no column data is selected, and Count
            // runs the query at once in the database. Example: criteria matching 3 rows return 3,
            // and no criteria return the table's row count.
            return objectQuery.Select(Expression.Lambda<Func<MID_TEMPO_MEDIO_AUTORIZACAO, int>>(Expression.Constant(1), new ParameterExpression[] {param}))

.Count();
        }
        /// <summary>
        /// Atualiza uma Entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <param name="entity"></param>
        [Update()]
        [MidTempoMedioAutorizacaoUpdateCustomAuthorization()]
        [MidTempoMedioAutorizacaoUpdateCustomAuthorizationAuto()]
        public void UpdateMidTempoMedioAutorizacao(MidTempoMedioAutorizacao entity)
        {
            // Change methods use exact name equality instead of the comma list. The check is
            // skipped only when the running operation's name is exactly
            // UpdateMidTempoMedioAutorizacao. In every other case the update auto attribute is
            // evaluated by hand, unless IsSecure is already set.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null 
                    && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidTempoMedioAutorizacao"))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Passes null as the original entity, so ApplyChanges works only from the current
            // values. GetEDM supplies the shared context that PersistChangeSet later saves.
            entity.ApplyChanges(this.GetEDM(), null, ChangeOperation.Update, null);
        }
		/// <summary>
        /// Insere uma Entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <param name="entity"></param>
        [MidTempoMedioAutorizacaoInsertCustomAuthorizationAuto()]
        [MidTempoMedioAutorizacaoInsertCustomAuthorization()]
        [Insert()]
        public void InsertMidTempoMedioAutorizacao(MidTempoMedioAutorizacao entity)
        {
            // Same pattern as the update method, using the insert auto attribute and operation
            // name.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null 
                    && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidTempoMedioAutorizacao"))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Because this is an insert, Submit calls RefreshKeys on the entity after saving,
            // which is how SaveEntities learns the key value after the save.
            entity.ApplyChanges(this.GetEDM(), null, ChangeOperation.Insert, null);
        }
		/// <summary>
        /// Exclui uma Entidade MidTempoMedioAutorizacao
        /// </summary>
        /// <param name="entity"></param>
        [MidTempoMedioAutorizacaoDeleteCustomAuthorization()]
        [MidTempoMedioAutorizacaoDeleteCustomAuthorizationAuto()]
		[Delete()]
        public void DeleteMidTempoMedioAutorizacao(MidTempoMedioAutorizacao entity)
        {
            // Same pattern, using the delete auto attribute; a failed check throws before anything
            // is applied.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null 
                    && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidTempoMedioAutorizacao"))
                {
                    AuthorizationResult autoAuthorization = new MidTempoMedioAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoAuthorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Delete entries also appear in SaveEntities' mappings, with equal temp and real
            // values, since RefreshKeys runs only for inserts.
            entity.ApplyChanges(this.GetEDM(), null, ChangeOperation.Delete, null);
        }
    }
}
