/*
 * Serves the LOJA_RESERVA_TIPO table through a domain service. The query methods project each row
 * into a LojaReservaTipo that carries two computed text fields, FiltroRep and TabelaRep. They
 * filter with serialized search criteria, which become an Entity SQL predicate plus LINQ filters
 * on the computed fields, and they can page or count the results. Writes go through Submit:
 * base.Submit calls PersistChangeSet, which opens a ReadCommitted TransactionScope kept in a
 * field, and Submit then completes and disposes that scope. When the call comes from SaveEntities,
 * Submit also records each entry's key before and after the save, so temporary client keys can be
 * matched to stored keys. The table's read, count, update, insert and delete methods run an
 * explicit authorization check until IsSecure is set on the instance.
 */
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
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlReservaTipo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// IsSecure, the key mapping list, the change set and the open transaction scope are instance
    /// fields, so every call made on the same instance shares them.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlReservaTipoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlReservaTipoDomainServiceCustomAuthorization]
    public class LjEtlReservaTipoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Propriedades

        /// <summary>
        /// Once true, every authorization block in this class is skipped for this instance. The
        /// blocks set it after their first successful explicit check, and a caller may also set it
        /// beforehand.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the ExtendedPOS9531 context when CreateObjectContext builds one. It has no
        /// effect when a context was injected through the constructor.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

		#region Construtores

        /// <summary>
        /// Passes an empty connection string, no context and no headers, so the context built later
        /// by CreateObjectContext receives that empty string.
        /// </summary>
        public LjEtlReservaTipoDomainService()
            : this("", null, null)
        {}

        /// <summary>
        /// No context is injected, so the first access to ObjectContext builds one from this
        /// connection string with no headers.
        /// </summary>
        public LjEtlReservaTipoDomainService(string connectionString)
            : this(connectionString, null, null)
        {}

        /// <summary>
        /// The headers reach the lazily built context together with an empty connection string.
        /// </summary>
        public LjEtlReservaTipoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {}

        /// <summary>
        /// CreateObjectContext returns an injected context unchanged, so its timeout and metadata
        /// stay as the caller set them.
        /// </summary>
        public LjEtlReservaTipoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {}


        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true, and returned by SaveEntities.
        /// SaveEntities clears the list first, so each call returns this same instance refilled.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Turns on key capture in Submit. SaveEntities raises it only around its own Submit call,
        /// so submits coming from SubmitData record no mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds either the injected context or the one created lazily. Once set, every later
        /// CreateObjectContext call reuses it.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Makes base initialization and the AuthorizationContext assignment happen once per
        /// instance, although SubmitData calls Initialize on every use.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set at the start of Submit and exposed by GetChangeSet. It keeps its value after the
        /// submit ends.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, which base.Submit calls, then completed and disposed by
        /// Submit. It is null between submits.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Every other constructor chains here. Nothing is opened yet; the context comes later from
        /// CreateObjectContext.
        /// </summary>
        public LjEtlReservaTipoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        /// <summary>
        ///   Grava de forma transacional as entidades e devolve o mapeamento de chaves temporárias geradas no cliente.
        /// </summary>
        /// <param name="changeSetEntries">
        ///   Coleção de entidades para gravação.
        /// </param>
        [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and Submit is never
			// called.
			if (changeSetEntries.Count == 0)
				return null;
				
            this._keyMappings.Clear();

            // The flag is raised just before Submit and lowered just after it, so only this path
            // records mappings. For example, two inserts sent with client keys -1 and -2 and
            // stored as 41 and 42 produce two DataKeyMapping items, each holding its type's full
            // name, the temporary key and the stored key.
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

			// Returns the field itself, so the next SaveEntities call clears and refills the very
			// list this caller holds.
			return this._keyMappings;
		}

		#region Sobrescrita de métodos da DomainService

        /// <summary>
        /// Only the first call does any work. Later calls, including those from SubmitData that
        /// pass another context, keep the first context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);

                // Until this line runs, AuthorizationContext is null, and every guarded method
                // below then falls into its explicit authorization check.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlReservaTipoServiceProvider(this));

				this._isInitialized = true;
			}
		}

        #endregion

		#region Criação do Context

        /// <summary>
        /// The framework calls this to obtain ObjectContext. The first call stores the new context
        /// in dataContext, so later calls and GetEDM see the same instance.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers);
                // With int.MaxValue seconds, commands are in effect never cut off by a timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            // Returns either the injected context or the one cached above.
            return this.dataContext;
        }

		#endregion

		#region Métodos para gravação de Entidades
    
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set of the latest Submit, or null before any submit has run.
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            // Goes through base.ObjectContext, so the first call creates the context if none
            // exists yet.
            return base.ObjectContext as POS9531;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the object context only. Nothing reaches the database until
            // SaveCustomChanges or a submit saves the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse converts the ChangeOperation to a DomainOperation by member name, so both
            // enums must share the name or an ArgumentException is thrown. The single entry gets
            // id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the service context and AuthorizationContext
            // exist. After the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returning early also skips Initialize, so an empty list leaves the service exactly
            // as it was.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so three changes get ids 0, 1 and 2, and ids
                // stay unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            // Runs after the entries are built. This path leaves _controlKeyMapping false, so
            // Submit records no key mappings.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves straight through the object context instead of Submit. No TransactionScope is
            // opened here, no keys are mapped and the change-set hooks don't run.
            // AcceptAllChangesAfterSave marks the tracked entities unchanged once the save
            // succeeds.
            base.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

		#region Callbacks para execução de código antes/após a gravação

        /// <summary>
        /// Returning false makes Submit return false before base.Submit runs, so nothing is
        /// persisted and no transaction is opened.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
			return true;
        }

        /// <summary>
        /// Called just before base.Submit, before PersistChangeSet opens the transaction scope.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Called after the finally block, so it runs only when Submit neither threw nor returned
        /// early, and only after the scope has been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Called from PersistChangeSet right after the TransactionScope opens and before the base
        /// persistence runs.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Called inside the open scope after keys are refreshed and before Complete, so database
        /// work done here commits or rolls back with the change set.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {}

        #endregion

        /// <summary>
        /// Whatever this returns is what Submit validates, persists and stores in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        ///   Determina o que é feito dentro de uma mesma transação.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds base.Submit's result, and stays false when validation rejects the set.
            bool submited = false;

            try
            {
                // The adjusted set replaces the argument, so every later step, OnSavedChanges
                // included, works on the same instance.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (!(this.OnValidatingChanges(changeSet)))
                    return false;

                this.OnSavingChanges(changeSet);
                    // base.Submit invokes the Insert, Update and Delete methods below for the
                    // entries, then PersistChangeSet, which opens transactionScope.
                    submited = base.Submit(changeSet);

                    // Keys are refreshed and the transaction completed only when no entry has an
                    // error and PersistChangeSet opened a scope. Otherwise the finally block
                    // disposes the scope without Complete, which rolls the work back.
                    if ((!changeSet.HasError) && (!this.transactionScope.IsNull()))
                    {
                        // Reset on every entry while key mapping is on, so no value carries over
                        // from one entity to the next.
                        object realValue = null, tempValue = null;
                        string key = string.Empty;

                        foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                        {
                            // Key capture happens only for SaveEntities. Plain submits still
                            // refresh inserted keys below.
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is read, so for a composite key the
                                // mapping holds just that part. It is read before RefreshKeys, so
                                // it still holds the client's temporary key.
                                key = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                                tempValue = changeSetEntry.Entity.GetPropertyValue(key);
                            }

                            // Only inserted entities get RefreshKeys, so for updates and deletes
                            // TempValue and RealValue come out equal.
                            if ((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                                (changeSetEntry.Entity as Entity).RefreshKeys();

                            if (_controlKeyMapping)
                            {
                                // Read after the refresh, so for an insert it carries the key the
                                // database assigned.
                                realValue = changeSetEntry.Entity.GetPropertyValue(key);
                                this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                            }
                        }

                        // Runs inside the still-open scope, before Complete.
                        this.OnTransactedChanges(changeSet);

                    // Complete marks the transaction to commit. The commit itself happens when the
                    // finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an authorization refusal already raised as
                // DomainException, is rethrown as a new DomainException with the same message and
                // the caught exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal happens whether the submit succeeded, failed or threw, and resetting
                // the field lets the next PersistChangeSet open a fresh scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Not reached when an exception was rethrown above.
            this.OnSavedChanges(changeSet);
            return submited;
        }


        /// <summary>
        ///   Persiste alterações no banco de dados, porém permite
        ///   controle de transação explícito.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction when the caller has one
            // and otherwise starts a new one. The scope is left open on return because Submit
            // completes and disposes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            // Saves the changes staged by the Insert, Update and Delete methods inside the scope
            // just opened.
            bool result = base.PersistChangeSet();
            return result;
        }

		#endregion
		
		#region Métodos customizados

		#region Override - Métodos básicos do DataServiceQuery
        
        #region ClearLojaReservaTipo


        /// <summary>
        /// Gives the same result as GetMetaData. The pair differs only in HasSideEffects, which in
        /// WCF RIA Services lets the client call this one with GET and the other with POST.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        
        
        {
            List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();

            // Any other entity name produces an empty list, which is still serialized and
            // returned.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlReservaTipo.LojaReservaTipo"))
            
            
            {
                // The method names here refer to this class's clear, paged query and counting
                // operations. Properties comes from GetFunctionalPoints over the LojaReservaTipo
                // type.
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaReservaTipo",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlReservaTipo",
                    ParentClassName = null,
                    
                    DisplayName = "LojaReservaTipo",
                    ClearMethodName = "ClearLojaReservaTipo",
                    QueryMethodName = "GetPagedLojaReservaTipo",
                    CountingMethodName = "GetLojaReservaTipoCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlReservaTipo.LojaReservaTipo).GetFunctionalPoints(false)
                });
            }
            // Serialized to a string, so the caller receives the metadata as text.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returnList);
        }

 
        
        
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaReservaTipo> ClearJsonLojaReservaTipo()
        {
            // Same as ClearLojaReservaTipo; only HasSideEffects differs.
            return this.ClearLojaReservaTipo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaReservaTipo> ClearLojaReservaTipo()
        {
            // Returns one freshly constructed LojaReservaTipo with default values and never
            // touches the database.
            return new List<LojaReservaTipo>() { new LojaReservaTipo() };
        }

        #endregion

        #region GetLojaReservaTipo

        [Query(HasSideEffects = false)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetJsonLojaReservaTipo()
        {
            // Delegates to GetLojaReservaTipo. Because this operation's name is in that method's
            // list, its explicit check is skipped when called this way.
            return this.GetLojaReservaTipo();
        }

        [Query(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipo()
        {
            // The explicit check below runs only when IsSecure is false and the current operation
            // is missing or is not one of the two names listed.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas matches whole names only. An operation
                // named GetLojaReservaTipoNoAssociations becomes
                // ",GetLojaReservaTipoNoAssociations,", which is not found in the list, so it
                // still triggers the check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetLojaReservaTipo,GetJsonLojaReservaTipo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // After one successful check this instance skips all later checks, in every
                    // method of this class.
                    this.IsSecure = true;
                }
            }
        
            // The query is not executed here. The ordering becomes part of the SQL that runs when
            // the caller enumerates the result.
            var query = this.ObjectContext.LOJA_RESERVA_TIPO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
        
            // FiltroRep and TabelaRep are built in the projection and have no column of their own.
            // A row with CODIGO_RESERVA 7 gets FiltroRep "CODIGO_RESERVA=7" and TabelaRep
            // "LOJA_RESERVA_TIPO".
            IQueryable<LojaReservaTipo> result = query.Select(entity0 => new LojaReservaTipo()
                                                                          {
                                                                              CodigoReserva = entity0.CODIGO_RESERVA,
                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                              IndicaTipoReserva = entity0.INDICA_TIPO_RESERVA,
                                                                              TipoReserva = entity0.TIPO_RESERVA, 
                                                                              FiltroRep = "CODIGO_RESERVA=" + entity0.CODIGO_RESERVA, 
                                                                              TabelaRep = "LOJA_RESERVA_TIPO" 
                                                                          });
        
            // The hook may replace the query through ref. Passing false here and true in the
            // NoAssociations variant is the only difference between the two methods.
            LojaReservaTipo.OnSearching(ref result, false, null);
            return result;
        }

        [Query(HasSideEffects = false)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetJsonLojaReservaTipoNoAssociations()
        {
            // Delegates to the NoAssociations query, whose name list contains this operation.
            return this.GetLojaReservaTipoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipoNoAssociations()
        {
            // Same guarded check as in GetLojaReservaTipo, using this method's two operation
            // names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetLojaReservaTipoNoAssociations,GetJsonLojaReservaTipoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        
            var query = this.ObjectContext.LOJA_RESERVA_TIPO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
        
            IQueryable<LojaReservaTipo> result = query.Select(entity0 => new LojaReservaTipo()
                                                                          {
                                                                              CodigoReserva = entity0.CODIGO_RESERVA,
                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                              IndicaTipoReserva = entity0.INDICA_TIPO_RESERVA,
                                                                              TipoReserva = entity0.TIPO_RESERVA, 
                                                                              FiltroRep = "CODIGO_RESERVA=" + entity0.CODIGO_RESERVA, 
                                                                              TabelaRep = "LOJA_RESERVA_TIPO" 
                                                                          });
        
            // Passes true where GetLojaReservaTipo passes false; the query and projection are
            // otherwise the same.
            LojaReservaTipo.OnSearching(ref result, true, null);
            return result;
        }

        #endregion

        #region GetLojaReservaTipoByEntitySearch

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the Guid's string form, so later queries can
            // refer to it by id instead of sending the serialized text again.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, queries with this id find no entry and fall back to an unfiltered
            // search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null through the as cast.
            // GetLojaReservaTipoByEntitySearch treats null as no criteria and so returns every
            // row.
            String entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLojaReservaTipoByEntitySearch(entitySearchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Same lookup and fallback as above, routed to the NoAssociations search.
            return this.GetLojaReservaTipoByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Round-trips the example's criteria through serialization so they follow the same parsing
        /// path as a client request. The result is still an unexecuted query, typed as IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaReservaTipo> GetLojaReservaTipoByExample(LojaReservaTipo entity)
        {
            // Cria uma estrutura de consulta no formato EntitySearch.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializa a estrutura.
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Invoca o GetLojaReservaTipoByEntitySearch.
            return this.GetLojaReservaTipoByEntitySearch(serializedSearch);
        }

        [Ignore]
        public IEnumerable<LojaReservaTipo> GetLojaReservaTipoByExampleNoAssociations(LojaReservaTipo entity)
        {
            // Cria uma estrutura de consulta no formato EntitySearch.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializa a estrutura.
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Invoca o GetLojaReservaTipoByEntitySearchNoAssociations.
            return this.GetLojaReservaTipoByEntitySearchNoAssociations(serializedSearch);
        }

        [Query(HasSideEffects = false)]
        [LojaReservaTipoQueryCustomAuthorization]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        public IQueryable<LojaReservaTipo> GetJsonLojaReservaTipoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates; this operation's name is in the target's list, so the explicit check is
            // skipped.
            return this.GetLojaReservaTipoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorization]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipoByEntitySearch(string serializedEntitySearch)
        {
            // Same guarded check, using this method's two operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetLojaReservaTipoByEntitySearch,GetJsonLojaReservaTipoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        
            //Inicialização dos critérios de localização.
            var searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() as List<EntitySearch> : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression fills this with an Entity SQL predicate over the alias "it"
            // and adds the predicate's parameters to objectParameters.
            string objectQuery = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
        
            // The rewritten copy feeds only the Entity SQL. The original searchDefinition goes to
            // the business filter and to OnSearching.
            var tempSearchDefinition = EntitySearch.ReplaceFieldToFilterDataKey(searchDefinition, typeof(LojaReservaTipo), true);
        
            tempSearchDefinition.GetEntityQueryExpression(ref objectQuery, objectParameters, "", "it", 0);
            // With no criteria the predicate would be empty, which Where cannot accept, so "true"
            // selects every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
        
            // The Entity SQL filter runs against the table, and the ordering and projection are
            // composed onto the same query.
            var query = base.ObjectContext.LOJA_RESERVA_TIPO.Where(objectQuery, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
        
            IQueryable<LojaReservaTipo> result = query.Select(entity0 => new LojaReservaTipo()
                                                                          {
                                                                              CodigoReserva = entity0.CODIGO_RESERVA,
                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                              IndicaTipoReserva = entity0.INDICA_TIPO_RESERVA,
                                                                              TipoReserva = entity0.TIPO_RESERVA, 
                                                                              FiltroRep = "CODIGO_RESERVA=" + entity0.CODIGO_RESERVA, 
                                                                              TabelaRep = "LOJA_RESERVA_TIPO" 
                                                                          });

            // FiltroRep and TabelaRep exist only on the projection, so criteria on them are
            // applied here as LINQ filters after the Entity SQL step.
            SetLojaReservaTipoBusinessFilter(ref result, searchDefinition);

            LojaReservaTipo.OnSearching(ref result, false, searchDefinition);
            return result;
        }

        [Query(HasSideEffects = false)]
        [LojaReservaTipoQueryCustomAuthorization]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        public IQueryable<LojaReservaTipo> GetJsonLojaReservaTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaReservaTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetLojaReservaTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same guarded check, using the NoAssociations operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetLojaReservaTipoByEntitySearchNoAssociations,GetJsonLojaReservaTipoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        
            //Inicialização dos critérios de localização.
            var searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() as List<EntitySearch> : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
        
            var tempSearchDefinition = EntitySearch.ReplaceFieldToFilterDataKey(searchDefinition, typeof(LojaReservaTipo), true);
        
            // Builds the predicate the same way as the associated variant.
            tempSearchDefinition.GetEntityQueryExpression(ref objectQuery, objectParameters, "", "it", 0);
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
        
            var query = base.ObjectContext.LOJA_RESERVA_TIPO.Where(objectQuery, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
        
            IQueryable<LojaReservaTipo> result = query.Select(entity0 => new LojaReservaTipo()
                                                                          {
                                                                              CodigoReserva = entity0.CODIGO_RESERVA,
                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                              IndicaTipoReserva = entity0.INDICA_TIPO_RESERVA,
                                                                              TipoReserva = entity0.TIPO_RESERVA, 
                                                                              FiltroRep = "CODIGO_RESERVA=" + entity0.CODIGO_RESERVA, 
                                                                              TabelaRep = "LOJA_RESERVA_TIPO" 
                                                                          });

            // Business filter first, then the hook with true, matching the other NoAssociations
            // queries.
            SetLojaReservaTipoBusinessFilter(ref result, searchDefinition);

            LojaReservaTipo.OnSearching(ref result, true, searchDefinition);
            return result;
        }

		#region Negócios dos campos de pesquisa

        /// <summary>
        /// Each matching criterion narrows the query with one more Where, so several criteria
        /// combine as AND. Criteria for other entity names are ignored.
        /// </summary>
        [Ignore]
        private void SetLojaReservaTipoBusinessFilter(ref IQueryable<LojaReservaTipo> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int indexValue;
                string operation;
                object value;

                foreach (EntitySearch entitySearch in entitySearchList.Where<EntitySearch>(e => e.EntityName == "LojaReservaTipo"))
                {
                    // A field counts when it is named FiltroRep or gives the same concatenation as
                    // SQL text, so both spellings of the criterion reach this filter.
                    foreach (EntitySearchExpression expressionSearch in entitySearch.Expressions.Where<EntitySearchExpression>(e => ((e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'CODIGO_RESERVA=' + LOJA_RESERVA_TIPO.CODIGO_RESERVA")))))
                    
                    
                    {
                        // Expressions form a flat sequence of Field, Operator and Value, and
                        // IndexOf locates this field so the next two items can be read. For [Field
                        // FiltroRep, Operator ==, Value "CODIGO_RESERVA=7"] the indexes are 0, 1
                        // and 2.
                        indexValue = entitySearch.Expressions.IndexOf(expressionSearch);
                        
                        // Both following items must exist; a field at the end of the list is
                        // skipped without error.
                        if ((indexValue + 2) < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[indexValue + 1].Name == "Operator") && (entitySearch.Expressions[indexValue + 2].Name == "Value"))
                            {
                                operation = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;
                                
                                // A null or empty value adds no filter.
                                if (!value.IsNullOrEmpty()) 
                                {
                                    // Like patterns become string methods: "%7%" turns into
                                    // Contains "7", "%7" into EndsWith "7", and anything else,
                                    // such as "CODIGO%" or text without a percent sign, into
                                    // StartsWith.
                                    if (operation == "Like")
                                    {
                                        string tempValue = value.ToString();
                                        if ((tempValue.Right(1) == "%") && (tempValue.Left(1) == "%"))
                                        {
                                            // Replace strips every percent sign, inner ones
                                            // included, so "A%B%" becomes StartsWith "AB".
                                            tempValue = tempValue.Replace("%", "");
                                            operation = "Contains";
                                        }
                                        else
                                        {
                                            if (tempValue.Left(1) == "%")
                                            {
                                                tempValue = tempValue.Replace("%", "");
                                                operation = "EndsWith";
                                            }
                                            else
                                            {
                                                tempValue = tempValue.Replace("%", "");
                                                operation = "StartsWith";
                                            }
                                        }
                                        value = tempValue;
                                    }

                                    // Only these five operations are handled; any other operator,
                                    // such as "<", leaves the query unchanged.
                                    switch (operation)
                                    {
                                        case "==":
										    // The cast requires a string, so a non-string value
										    // such as a number throws InvalidCastException here.
										    string tmpFiltroRep1 = (string)value;
										    query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
										    break;
										
										case "!=":
										    string tmpFiltroRep2 = (string)value;
										    query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
										    break;
										
										case "Contains":
											string tmpFiltroRep7 = (string)value;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
											break;
											
										case "StartsWith":
											string tmpFiltroRep8 = (string)value;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										
										case "EndsWith":
											string tmpFiltroRep9 = (string)value;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;

                                    }
                                }
                            }
                        }
                    }

                    // Same scan as for FiltroRep, applied to TabelaRep. Every row carries the same
                    // TabelaRep text, so this filter keeps either all rows or none.
                    foreach (EntitySearchExpression expressionSearch in entitySearch.Expressions.Where<EntitySearchExpression>(e => ((e.Name == "Field") && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'LOJA_RESERVA_TIPO'")))))
                    
                    
                    {
                        indexValue = entitySearch.Expressions.IndexOf(expressionSearch);
                        
                        if ((indexValue + 2) < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[indexValue + 1].Name == "Operator") && (entitySearch.Expressions[indexValue + 2].Name == "Value"))
                            {
                                operation = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;
                                
                                if (!value.IsNullOrEmpty()) 
                                {
                                    // Same Like-to-method conversion as for FiltroRep, percent
                                    // stripping included.
                                    if (operation == "Like")
                                    {
                                        string tempValue = value.ToString();
                                        if ((tempValue.Right(1) == "%") && (tempValue.Left(1) == "%"))
                                        {
                                            tempValue = tempValue.Replace("%", "");
                                            operation = "Contains";
                                        }
                                        else
                                        {
                                            if (tempValue.Left(1) == "%")
                                            {
                                                tempValue = tempValue.Replace("%", "");
                                                operation = "EndsWith";
                                            }
                                            else
                                            {
                                                tempValue = tempValue.Replace("%", "");
                                                operation = "StartsWith";
                                            }
                                        }
                                        value = tempValue;
                                    }

                                    // Same five operations; any other operator leaves the query
                                    // unchanged.
                                    switch (operation)
                                    {
                                        case "==":
										    string tmpTabelaRep1 = (string)value;
										    query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
										    break;
										
										case "!=":
										    string tmpTabelaRep2 = (string)value;
										    query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
										    break;
										
										case "Contains":
											string tmpTabelaRep7 = (string)value;
											query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
											break;
											
										case "StartsWith":
											string tmpTabelaRep8 = (string)value;
											query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										
										case "EndsWith":
											string tmpTabelaRep9 = (string)value;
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

        #endregion
      
        #endregion

        #region GetLojaReservaTipoPagedByEntitySearch

        [Query(HasSideEffects = false)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetJsonPagedLojaReservaTipo(string serializedEntitySearch, int skip, int take)
        {
            // Delegates; this name is in the paged method's list, so the explicit check is
            // skipped.
            return this.GetPagedLojaReservaTipo(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public IQueryable<LojaReservaTipo> GetPagedLojaReservaTipo(string serializedEntitySearch, int skip, int take)
        {
            // Same guarded check, using the paged operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetPagedLojaReservaTipo,GetJsonPagedLojaReservaTipo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        
            //Inicialização dos critérios de localização.
            var searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() as List<EntitySearch> : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
        
            var tempSearchDefinition = EntitySearch.ReplaceFieldToFilterDataKey(searchDefinition, typeof(LojaReservaTipo), true);
        
            // Builds the same predicate as the unpaged search.
            tempSearchDefinition.GetEntityQueryExpression(ref objectQuery, objectParameters, "", "it", 0);
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
        
            // Ordered by CODIGO_RESERVA rather than by date, so pages follow code order.
            var query = base.ObjectContext.LOJA_RESERVA_TIPO.Where(objectQuery, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_RESERVA);
        
            IQueryable<LojaReservaTipo> result = query.Select(entity0 => new LojaReservaTipo()
                                                                          {
                                                                              CodigoReserva = entity0.CODIGO_RESERVA,
                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                              IndicaTipoReserva = entity0.INDICA_TIPO_RESERVA,
                                                                              TipoReserva = entity0.TIPO_RESERVA, 
                                                                              FiltroRep = "CODIGO_RESERVA=" + entity0.CODIGO_RESERVA, 
                                                                              TabelaRep = "LOJA_RESERVA_TIPO" 
                                                                          });

            // The business filter must come before paging so that Skip and Take count only
            // matching rows.
            SetLojaReservaTipoBusinessFilter(ref result, searchDefinition);
            // With skip 20 and take 10 this returns the 21st to 30th matching rows in code order.
            result = result.Skip(skip).Take(take);

            // Always passes true here, like the NoAssociations variants.
            LojaReservaTipo.OnSearching(ref result, true, searchDefinition);
            return result;
        }

        [Invoke(HasSideEffects = true)]
        [LojaReservaTipoQueryCustomAuthorizationAuto]
        [LojaReservaTipoQueryCustomAuthorization]
        public int GetLojaReservaTipoCounting(string serializedEntitySearch)
        {
            // Only one name is listed because counting has no Json twin.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || (!",GetLojaReservaTipoCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Parses the criteria the same way as the query methods; a null or empty string counts
            // every row.
            var searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() as List<EntitySearch> : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            var tempSearchDefinition = EntitySearch.ReplaceFieldToFilterDataKey(searchDefinition, typeof(LojaReservaTipo), true);

            tempSearchDefinition.GetEntityQueryExpression(ref objectQuery, objectParameters, "", "it", 0);
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";

            // Counts the rows matched by the Entity SQL predicate; no ordering or projection is
            // built for the count.
            var query = this.ObjectContext.LOJA_RESERVA_TIPO.Where(objectQuery, objectParameters.ToArray());
            // Count executes immediately, unlike the query methods, which return unexecuted
            // queries.
            return query.Select(entity => 1).Count();
        }

        #endregion

		#endregion

		#region Main 

        [LojaReservaTipoUpdateCustomAuthorization]
        [LojaReservaTipoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojaReservaTipo(LojaReservaTipo entity)
        {
            // Unlike the queries, the check compares against this single operation name. Under any
            // other name, or before a context exists, the explicit update check runs.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateLojaReservaTipo"))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // No original entity is passed. The change is only staged on the object context here
            // and is saved later by PersistChangeSet inside the transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [LojaReservaTipoInsertCustomAuthorization]
        [LojaReservaTipoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLojaReservaTipo(LojaReservaTipo entity)
        {
            if (!this.IsSecure)
            {
                // Same single-name rule, tied to InsertLojaReservaTipo and the insert
                // authorization attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertLojaReservaTipo"))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // The inserted entity keeps its temporary key until Submit calls RefreshKeys after the
            // save.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete]
        [LojaReservaTipoDeleteCustomAuthorizationAuto]
        [LojaReservaTipoDeleteCustomAuthorization]
        public void DeleteLojaReservaTipo(LojaReservaTipo entity)
        {
            if (!this.IsSecure)
            {
                // Same single-name rule, tied to DeleteLojaReservaTipo and the delete
                // authorization attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteLojaReservaTipo"))
                {
                    AuthorizationResult authorizationResult = new LojaReservaTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // The delete is staged the same way; the row is removed only when the change set is
            // persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }



		#endregion
		
		#endregion
    }
}
