/*
 * Exposes the LX_IMP_MFD_E15 table of a POS9508 Entity Framework context as a WCF RIA domain
 * service built around the projected LxImpMfdE15 type. Queries turn store rows into that type and
 * add a composite FiltroRep string and a constant TabelaRep. Search variants first turn a
 * serialized EntitySearch list into an Entity SQL filter, then add FiltroRep and TabelaRep
 * conditions through LINQ and pass the query to LxImpMfdE15.OnSearching. Writes go through Submit,
 * which refreshes inserted keys, records temporary-to-real key pairs for SaveEntities, then
 * completes the TransactionScope that PersistChangeSet opened. A passed authorization check sets
 * IsSecure, which later calls on the same instance reuse.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE15
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.SqlClient;
    using System.Data.Objects;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9508.EDM;
    using Beltaro.ETL9004.BO;
    using decimalJoin = System.Decimal;
    

    /// <summary>
    /// Provides the customized object queries and interface implementation for the BeltaroDSx domain service.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLxImpMfdE15DomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLxImpMfdE15DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLxImpMfdE15DomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities runs its Submit call; it tells Submit to read each entry's
        /// key before and after the refresh and to record the pair in _keyMappings.
        /// </summary>
        private Boolean _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or built on first use by CreateObjectContext;
        /// after that the same context serves every query and save on this instance.
        /// </summary>
        private POS9508 dataContext = null;
        /// <summary>
        /// Used only when CreateObjectContext has to build its own context; the constructors
        /// without a connection string pass an empty string here.
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Guards Initialize so that the SubmitData overloads can call it on every submit without
        /// running base initialization twice or replacing the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving, and
        /// keeps it after Submit returns; GetChangeSet hands it out and returns null before the
        /// first submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit, then completed and disposed by Submit. It
        /// is still null when Submit runs its post-save block if PersistChangeSet was never
        /// reached, and Submit then skips key refresh and completion.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once an explicit authorization check passes, this is set true and every later query or
        /// write on the same instance skips the check; a caller can also set it to skip checks from
        /// the start.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9508 together with the connection string when the context is
        /// created here; it is ignored when a context is injected.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// All constructors chain to the three-argument one, so the context is built lazily unless
		/// one is supplied.
		/// </summary>
		public LjEtlLxImpMfdE15DomainService() 
		    : this("", null, null)
		{
        }
        
        public LjEtlLxImpMfdE15DomainService(string connectionString) 
            : this(connectionString, null, null)
        {         
        }

        public LjEtlLxImpMfdE15DomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlLxImpMfdE15DomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
		}
        
        /// <summary>
        /// One list is reused across calls: SaveEntities clears it and returns this same instance,
        /// so a caller that keeps the list sees it emptied and refilled by the next SaveEntities
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public LjEtlLxImpMfdE15DomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set and returns, for each entry, the entity type's
        /// full name with its key before the save (TempValue) and after it (RealValue). An empty
        /// input returns null rather than an empty list. Mappings are collected only on the path
        /// where Submit completes the transaction.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            
            // Clearing first keeps pairs from an earlier call out of this result; the flag must be
            // set before Submit, because Submit checks it per entry.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context wraps a service provider built around this instance,
                // so authorization attributes can reach the service itself.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLxImpMfdE15ServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Builds the default context only when none was injected; the command timeout is
        /// int.MaxValue seconds and metadata is refreshed once. An injected context is returned as
        /// it is, with neither step applied.
        /// </summary>
        protected override POS9508 CreateObjectContext()
        {
            if(dataContext == null)
            {
                dataContext = new ExtendedPOS9508(connectionString, this.Headers) {
                    CommandTimeout = int.MaxValue
                };
                ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Casts the base ObjectContext, which triggers CreateObjectContext on first access.
        /// </summary>
        [Ignore()]
        public POS9508 GetEDM()
        {
            return (POS9508)this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the shared context without saving; the change is written
        /// only by a later SaveCustomChanges or by a submit that saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change as entry 0 of a new change set. The ChangeOperation value is converted
        /// to DomainOperation by its name, so both enums must share that member name or Enum.Parse
        /// throws ArgumentException.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{
                                                        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                                    };

            // Initialize has to run before Submit so the domain service context and the
            // AuthorizationContext exist; repeated calls are harmless because of _isInitialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Submits several changes as one change set, numbering entries by their list index, for
        /// example three changes become entries 0, 1 and 2. An empty list returns at once without
        /// initializing or submitting.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Saves directly on the context and accepts all changes afterwards; this bypasses Submit,
        /// so no TransactionScope from PersistChangeSet, no key refresh and no key mapping takes
        /// place.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
                
        /// <summary>
        /// Returning false here makes Submit return false before base.Submit runs, so nothing is
        /// saved, no transaction is opened and OnSavedChanges is not called.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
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

        /// <summary>
        /// Its result, not the incoming argument, becomes currentChangeSet and is what the base
        /// submit processes.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the hooks around base.Submit and finishes the transaction that PersistChangeSet
        /// opened. The post-save block runs only when the change set has no errors and a scope
        /// exists. Any exception becomes a DomainException, and the scope is always disposed and
        /// cleared so the next submit starts fresh.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
                // The base submit invokes the Insert, Update and Delete methods below for the
                // entries and, when it reaches persistence, calls PersistChangeSet, which is where
                // transactionScope is created.
                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object tmpKey = null;
                    object tmpTempKey = null;
                    string tmpKeyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key the
                            // mapping holds just that first part.
                            tmpKeyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tmpTempKey = changeSetEntry.Entity.GetPropertyValue(tmpKeyName);
                        }
                        // Only inserted entities of type Entity have their keys refreshed; for
                        // updates and deletes the before and after reads see the same key.
                        // Example: an insert whose key is -1 before the refresh and 57 afterwards
                        // is recorded as TempValue -1, RealValue 57.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            (changeSetEntry.Entity as Entity).RefreshKeys();
                        if (_controlKeyMapping)
                        {
                            tmpKey = changeSetEntry.Entity.GetPropertyValue(tmpKeyName);
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = tmpKey,
                                TempValue = tmpTempKey
                            });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Complete must be reached before the finally block disposes the scope; a
                    // scope disposed without Complete rolls the transaction back, which is what
                    // happens when the change set has errors or an exception is thrown.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Only the caught exception's message and its inner exception carry over; the
                // caught exception object itself is not attached to the DomainException.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Clearing the field after Dispose lets the null check at the post-save step work
                // for the next Submit on this instance.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed; the early return
            // false skips it.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Opens the transaction before the base save so the context's writes enlist in it with
        /// ReadCommitted isolation. The scope is deliberately left open on return, because Submit
        /// still refreshes keys inside it before completing it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #region Query Metadata
        
        /// <summary>
        /// Differs from GetMetaData only in the HasSideEffects flag of the Invoke attribute.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name of LxImpMfdE15 yields an entry; any other name produces the
            // serialization of an empty list.
            if(entityName.InList(typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15).FullName))
			{
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
			    { 
			        ClassName = "LxImpMfdE15", 
			        NameSpace = "Beltaro.ETL9004.BO.LjEtlLxImpMfdE15", 
			        ParentClassName = null, 
			        DisplayName = "LxImpMfdE15", 
			        ClearMethodName = "ClearLxImpMfdE15", 
			        QueryMethodName = "GetPagedLxImpMfdE15", 
			        CountingMethodName = "GetLxImpMfdE15Counting", 
			        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15"), false)
			    });
            }
            // The reference info, including the property list from GetFunctionalPoints, is
            // returned as a serialized string rather than as objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }
        #endregion

        #region Clear methods
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> ClearJsonLxImpMfdE15()
        {
            return this.ClearLxImpMfdE15();
        }
        
        /// <summary>
        /// Does not touch the database; returns a one-element list holding a freshly constructed
        /// LxImpMfdE15 with default values.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> ClearLxImpMfdE15()
        {
            return new List<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15>
                   {
                       new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15()
                   };
        }
        #endregion        

        #region Entity queries

        [Query(HasSideEffects=false)]
		[LxImpMfdE15QueryCustomAuthorizationAuto()]
        [LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetJsonLxImpMfdE15()
        {
            return this.GetLxImpMfdE15();
        }

		/// <summary>
		/// Returns the whole table as a deferred query, not run until the caller enumerates it,
		/// with no filter apart from what OnSearching adds.
		/// </summary>
		[LxImpMfdE15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
		[LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15()
        {
            if (!IsSecure)
            {
                // The explicit check runs unless the service context names this method or its Json
                // twin as the current operation. Wrapping both the list and the name in commas
                // forces whole-name matches: ",GetLxImpMfdE15," is found, while a call named
                // GetLxImpMfdE15NoAssociations is not matched by this list and so is checked here.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(",GetLxImpMfdE15,GetJsonLxImpMfdE15,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

			// Each store column is copied to its property. FiltroRep joins six columns as
			// name=value pairs separated by {#}; USUARIO_ECF and ITEM are numeric, so they go
			// through SqlFunctions.StringConvert, whose padded output is trimmed. Example with
			// made-up values: TIPO_REGISTRO E15, SERIE_ECF AB1, MF_ADICIONAL empty, USUARIO_ECF 3,
			// COO 000123, ITEM 7 gives
			// TIPO_REGISTRO=E15{#}SERIE_ECF=AB1{#}MF_ADICIONAL={#}USUARIO_ECF=3{#}COO=000123{#}ITEM=7.
			var query = this.ObjectContext.LX_IMP_MFD_E15
				.Select(entity0 => new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15
				{
					AcresItem = entity0.ACRES_ITEM,
					CancAcrescItem = entity0.CANC_ACRESC_ITEM,
					Ccf = entity0.CCF_,
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
					Coo = entity0.COO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescProdCupom = entity0.DESC_PROD_CUPOM,
					Iat = entity0.IAT,
					Item = entity0.ITEM,
					ItemCancelado = entity0.ITEM_CANCELADO,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					Qtde = entity0.QTDE,
					QtdeCanc = entity0.QTDE_CANC,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					Totalizador = entity0.TOTALIZADOR,
					Unidade = entity0.UNIDADE,
					UsuarioEcf = entity0.USUARIO_ECF,
					ValorCanc = entity0.VALOR_CANC,
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
					ValorUnit = entity0.VALOR_UNIT,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.ITEM)).Trim(),
					TabelaRep = "LX_IMP_MFD_E15"
				});
			
			// OnSearching can replace the query through the ref parameter; this method passes
			// false and no search list, while the NoAssociations variant passes true.
			Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15.OnSearching(ref query, false, null);
			return query;
        }

        [Query(HasSideEffects=false)]
		[LxImpMfdE15QueryCustomAuthorization()]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetJsonLxImpMfdE15NoAssociations()
        {
            return this.GetLxImpMfdE15NoAssociations();
        }

		[LxImpMfdE15QueryCustomAuthorization()]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15NoAssociations()
        {
            // Same whole-name test as in GetLxImpMfdE15, here against the NoAssociations operation
            // names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(",GetLxImpMfdE15NoAssociations,GetJsonLxImpMfdE15NoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

			var query = this.ObjectContext.LX_IMP_MFD_E15
				.Select(entity0 => new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15
				{
					AcresItem = entity0.ACRES_ITEM,
					CancAcrescItem = entity0.CANC_ACRESC_ITEM,
					Ccf = entity0.CCF_,
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
					Coo = entity0.COO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescProdCupom = entity0.DESC_PROD_CUPOM,
					Iat = entity0.IAT,
					Item = entity0.ITEM,
					ItemCancelado = entity0.ITEM_CANCELADO,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					Qtde = entity0.QTDE,
					QtdeCanc = entity0.QTDE_CANC,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					Totalizador = entity0.TOTALIZADOR,
					Unidade = entity0.UNIDADE,
					UsuarioEcf = entity0.USUARIO_ECF,
					ValorCanc = entity0.VALOR_CANC,
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
					ValorUnit = entity0.VALOR_UNIT,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.ITEM)).Trim(),
					TabelaRep = "LX_IMP_MFD_E15"
				});
						
			// The true flag passed here is the only difference from GetLxImpMfdE15's result
			// pipeline.
			Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15.OnSearching(ref query, true, null);
			return query;
        }

        /// <summary>
        /// Stores the search definition in the web cache under the Guid's string form, so that
        /// later requests can name the search by Guid instead of resending it; the third argument
        /// is passed through to WebCacheHelper unchanged.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition, 8);
        }
        
        [Invoke(HasSideEffects= true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// When called as its own operation, the search method's operation-name test does not
        /// match, so the explicit authorization check inside it runs unless IsSecure is already
        /// set.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByEntitySearchId(Guid entitySearchId)
        {
            string webCacheKey = entitySearchId.ToString();
            // The cached value is cast with as, so a missing entry or a non-string value reaches
            // the search method as null, where the IsNullOrEmpty test treats it as no criteria.
            string entitySearch = WebCacheHelper.GetWebCache(webCacheKey) as string;
            return this.GetLxImpMfdE15ByEntitySearch(entitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string webCacheKey = entitySearchId.ToString();
            string entitySearch = WebCacheHelper.GetWebCache(webCacheKey) as string;
            return this.GetLxImpMfdE15ByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// Not exposed to clients; turns the example entity into search criteria, serializes them
        /// and goes through the same string-parsing path as a client search. The returned sequence
        /// is the deferred query.
        /// </summary>
        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByExample(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15 entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLxImpMfdE15ByEntitySearch(entitySearch);
        }
        
        [Ignore]
        public IEnumerable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByExampleNoAssociations(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15 entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLxImpMfdE15ByEntitySearchNoAssociations(entitySearch);
        }
        
        [Query(HasSideEffects=false)]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetJsonLxImpMfdE15ByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLxImpMfdE15ByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Combines the Entity SQL filter on store columns with LINQ filters on the projected
        /// FiltroRep and TabelaRep, then hands the result to OnSearching with the false flag.
        /// </summary>
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(",GetLxImpMfdE15ByEntitySearch,GetJsonLxImpMfdE15ByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list instead of a deserialization
            // attempt.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // The replaced list feeds only the Entity SQL text; the business filter and
            // OnSearching below receive the list as it was deserialized.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15), true);
            // Fills query with Entity SQL text that uses it as the row alias and adds a parameter
            // to queryParameters for each value, so values are not spliced into the text.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, queryParameters, "", "it", 0);
            // With no criteria the expression is empty, and the literal true makes Where accept it
            // and match every row.
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

			// The Where runs in Entity SQL against the store entity, which has no FiltroRep or
			// TabelaRep; conditions on those two properties are added afterwards to the projected
			// query.
			var __DB1 = this.ObjectContext.LX_IMP_MFD_E15
				.Where(query, queryParameters.ToArray())
				.Select(entity0 => new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15
				{
					AcresItem = entity0.ACRES_ITEM,
					CancAcrescItem = entity0.CANC_ACRESC_ITEM,
					Ccf = entity0.CCF_,
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
					Coo = entity0.COO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescProdCupom = entity0.DESC_PROD_CUPOM,
					Iat = entity0.IAT,
					Item = entity0.ITEM,
					ItemCancelado = entity0.ITEM_CANCELADO,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					Qtde = entity0.QTDE,
					QtdeCanc = entity0.QTDE_CANC,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					Totalizador = entity0.TOTALIZADOR,
					Unidade = entity0.UNIDADE,
					UsuarioEcf = entity0.USUARIO_ECF,
					ValorCanc = entity0.VALOR_CANC,
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
					ValorUnit = entity0.VALOR_UNIT,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.ITEM)).Trim(),
					TabelaRep = "LX_IMP_MFD_E15"
				});
			
			// The business filter must follow the projection, since it filters on the projected
			// FiltroRep and TabelaRep.
			SetLxImpMfdE15BusinessFilter(ref __DB1, entitySearchList);
			Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15.OnSearching(ref __DB1, false, entitySearchList);
			return __DB1;
        }

        [Query(HasSideEffects=false)]
        [LxImpMfdE15QueryCustomAuthorization()]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetJsonLxImpMfdE15ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLxImpMfdE15ByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[LxImpMfdE15QueryCustomAuthorization()]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetLxImpMfdE15ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(",GetLxImpMfdE15ByEntitySearchNoAssociations,GetJsonLxImpMfdE15ByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, queryParameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

			var __DB1 = this.ObjectContext.LX_IMP_MFD_E15
				.Where(query, queryParameters.ToArray())
				.Select(entity0 => new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15
				{
					AcresItem = entity0.ACRES_ITEM,
					CancAcrescItem = entity0.CANC_ACRESC_ITEM,
					Ccf = entity0.CCF_,
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
					Coo = entity0.COO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescProdCupom = entity0.DESC_PROD_CUPOM,
					Iat = entity0.IAT,
					Item = entity0.ITEM,
					ItemCancelado = entity0.ITEM_CANCELADO,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					Qtde = entity0.QTDE,
					QtdeCanc = entity0.QTDE_CANC,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					Totalizador = entity0.TOTALIZADOR,
					Unidade = entity0.UNIDADE,
					UsuarioEcf = entity0.USUARIO_ECF,
					ValorCanc = entity0.VALOR_CANC,
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
					ValorUnit = entity0.VALOR_UNIT,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.ITEM)).Trim(),
					TabelaRep = "LX_IMP_MFD_E15"
				});
			
			SetLxImpMfdE15BusinessFilter(ref __DB1, entitySearchList);
			// Same pipeline as GetLxImpMfdE15ByEntitySearch except that OnSearching receives true.
			Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15.OnSearching(ref __DB1, true, entitySearchList);
			return __DB1;
        }

        /// <summary>
        /// Reads flat Field, Operator, Value triples from each EntitySearch whose EntityName equals
        /// the short name LxImpMfdE15 and adds one Where per matching FiltroRep or TabelaRep field.
        /// Conditions combine with AND because each Where chains onto the last. An empty list
        /// leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetLxImpMfdE15BusinessFilter(ref IQueryable<LxImpMfdE15> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15).Name))
                {
                    // A field is matched either by property name or by the exact text of the
                    // FiltroRep expression, so criteria naming the field in either form filter the
                    // same computed value.
                    foreach (EntitySearchExpression entitySearchFilterCompany in entitySearch.Expressions.Where(
                             e => (e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TIPO_REGISTRO=' + LX_IMP_MFD_E15.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E15.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E15.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E15.USUARIO_ECF)).Trim() + '{#}COO=' + LX_IMP_MFD_E15.COO + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E15.ITEM)).Trim()"))))
                    {
                        int i = entitySearch.Expressions.IndexOf(entitySearchFilterCompany);
                        // The filter applies only when the field is directly followed by an
                        // Operator and a Value expression; shorter or differently ordered
                        // sequences are skipped.
                        if(i + 2 < entitySearch.Expressions.Count && 
                          (entitySearch.Expressions[i + 1].Name == "Operator") && 
                          (entitySearch.Expressions[i + 2].Name == "Value"))
                        {
                            string entitySearchFilterCompanyOperator = entitySearch.Expressions[i + 1].Value.ToString();
                            var entitySearchFilterCompanyValue = entitySearch.Expressions[i + 2].Value;
                            // A null or empty value adds no condition, so a blank search box does
                            // not narrow the result.
                            if(!entitySearchFilterCompanyValue.IsNullOrEmpty())
                            {
                                if(entitySearchFilterCompanyOperator == "Like")
                                {
                                   string value = entitySearchFilterCompanyValue.ToString();
                                   // Like is rewritten by where its percent signs sit, and every %
                                   // is then removed, inner ones included. %E15% becomes Contains
                                   // E15, %7 becomes EndsWith 7, and both TIPO% and a value
                                   // without % become StartsWith; A%B becomes StartsWith AB.
                                   if (value.Right(1) == "%" && value.Left(1) == "%")
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "Contains";
                                   }
                                   else if (value.Left(1) == "%")
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "EndsWith";
                                   }
                                   else
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "StartsWith";
                                   }
                                   entitySearchFilterCompanyValue = value;
                                }

                                // Operators other than the five handled cases, such as ordering
                                // comparisons, fall through and add no condition. The value is
                                // cast rather than converted, so it must already be a string.
                                switch (entitySearchFilterCompanyOperator)
                                {
                                        
                                    case "==":
                                        {
                                            var tmpFiltroRep1 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            var tmpFiltroRep2 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        }
    
                                    case "Contains":
                                        {
                                            var tmpFiltroRep7 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            var tmpFiltroRep8 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        }

                                    case "EndsWith":
                                        {
                                            var tmpFiltroRep9 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        }
                                }
                            }   
                        }
                    }

                    // TabelaRep is the constant LX_IMP_MFD_E15 on every row, so == with that value
                    // keeps all rows, while == with any other value, or != with that value, leaves
                    // an empty result.
                    foreach (EntitySearchExpression entitySearchFilterCompany in entitySearch.Expressions.Where(
                             e => (e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_IMP_MFD_E15'"))))
                    {
                        int i = entitySearch.Expressions.IndexOf(entitySearchFilterCompany);
                        if(i + 2 < entitySearch.Expressions.Count && 
                          (entitySearch.Expressions[i + 1].Name == "Operator") && 
                          (entitySearch.Expressions[i + 2].Name == "Value"))
                        {
                            string entitySearchFilterCompanyOperator = entitySearch.Expressions[i + 1].Value.ToString();
                            var entitySearchFilterCompanyValue = entitySearch.Expressions[i + 2].Value;
                            if(!entitySearchFilterCompanyValue.IsNullOrEmpty())
                            {
                                if(entitySearchFilterCompanyOperator == "Like")
                                {
                                   string value = entitySearchFilterCompanyValue.ToString();
                                   if (value.Right(1) == "%" && value.Left(1) == "%")
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "Contains";
                                   }
                                   else if (value.Left(1) == "%")
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "EndsWith";
                                   }
                                   else
                                   {
                                       value = value.Replace("%", "");
                                       entitySearchFilterCompanyOperator = "StartsWith";
                                   }
                                   entitySearchFilterCompanyValue = value;
                                }

                                switch (entitySearchFilterCompanyOperator)
                                {
                                        
                                    case "==":
                                        {
                                            var tmpTabelaRep1 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            var tmpTabelaRep2 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        }
    
                                    case "Contains":
                                        {
                                            var tmpTabelaRep7 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            var tmpTabelaRep8 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        }

                                    case "EndsWith":
                                        {
                                            var tmpTabelaRep9 = (string) entitySearchFilterCompanyValue;
                                            query = query.Where(r=> r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                        }
                                }
                            }   
                        }
                    }

                }
            }
        }
        
        [Query(HasSideEffects=false)]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetJsonPagedLxImpMfdE15(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLxImpMfdE15(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Pages the searched result in a fixed order. The ordering columns are the same six that
        /// make up FiltroRep, so the page boundaries stay the same between calls.
        /// </summary>
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
		[LxImpMfdE15QueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15> GetPagedLxImpMfdE15(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(",GetPagedLxImpMfdE15,GetJsonPagedLxImpMfdE15,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, queryParameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }
			// The ordering comes before the projection because LINQ to Entities accepts Skip only
			// on sorted input, and sorting on store columns keeps it translatable.
			var __DB1 = this.ObjectContext.LX_IMP_MFD_E15
				.Where(query, queryParameters.ToArray())
				.OrderBy(entity0 => entity0.COO).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.MF_ADICIONAL).ThenBy(entity0 => entity0.SERIE_ECF).ThenBy(entity0 => entity0.TIPO_REGISTRO).ThenBy(entity0 => entity0.USUARIO_ECF)
				.Select(entity0 => new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15
				{
					AcresItem = entity0.ACRES_ITEM,
					CancAcrescItem = entity0.CANC_ACRESC_ITEM,
					Ccf = entity0.CCF_,
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
					Coo = entity0.COO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescProdCupom = entity0.DESC_PROD_CUPOM,
					Iat = entity0.IAT,
					Item = entity0.ITEM,
					ItemCancelado = entity0.ITEM_CANCELADO,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					Qtde = entity0.QTDE,
					QtdeCanc = entity0.QTDE_CANC,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					Totalizador = entity0.TOTALIZADOR,
					Unidade = entity0.UNIDADE,
					UsuarioEcf = entity0.USUARIO_ECF,
					ValorCanc = entity0.VALOR_CANC,
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
					ValorUnit = entity0.VALOR_UNIT,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimalJoin?)((decimalJoin)entity0.ITEM)).Trim(),
					TabelaRep = "LX_IMP_MFD_E15"
				});
			
			// Filtering before Skip and Take makes the page count rows that pass the business
			// filter, not raw table rows.
			SetLxImpMfdE15BusinessFilter(ref __DB1, entitySearchList);
			// For example skip 20 and take 10 yield the 21st to 30th matching rows in the ordering
			// above.
			__DB1 = __DB1
				.Skip(skip)
				.Take(take);
			// OnSearching here receives the already paged query and the true flag.
			Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15.OnSearching(ref __DB1, true, entitySearchList);
			return __DB1;
        }

        /// <summary>
        /// The count skips the business filter and
        /// OnSearching. It counts store rows that match the Entity SQL criteria only, so it can
        /// differ from what the paged query returns.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        [LxImpMfdE15QueryCustomAuthorization()]
        [LxImpMfdE15QueryCustomAuthorizationAuto()]
        public int GetLxImpMfdE15Counting(string serializedEntitySearch)
        {
            // Builds the same Entity SQL filter as the search methods from the same criteria
            // string, and has no IsSecure block of its own.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, queryParameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }
            var __DB1 = this.ObjectContext.LX_IMP_MFD_E15.Where(query, queryParameters.ToArray());
            // The constant projection keeps only the row count in the SQL; with no criteria the
            // filter is true and the whole table is counted.
            return __DB1.Select(entity => 1).Count();
        }

        #endregion Entity queries

        #region Update, insert and delete

        /// <summary>
        /// Called by the base submit for each update entry; it runs the explicit Auto authorization
        /// check unless IsSecure is set or the current operation is exactly UpdateLxImpMfdE15.
        /// </summary>
        [Update]
        [LxImpMfdE15UpdateCustomAuthorizationAuto()]
		[LxImpMfdE15UpdateCustomAuthorization()]
        public void UpdateLxImpMfdE15(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15 entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateLxImpMfdE15"))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
			// Passes null as the original, so only the entity's current values are given to
			// ApplyChanges; the write reaches the database when the base submit persists, inside
			// the transaction from PersistChangeSet.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

		/// <summary>
		/// Same exact-name test as the update, against InsertLxImpMfdE15; its authorization uses
		/// the Insert attribute.
		/// </summary>
		[LxImpMfdE15InsertCustomAuthorization()]
        [LxImpMfdE15InsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLxImpMfdE15(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15 entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertLxImpMfdE15"))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15InsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

			// The entity's key is read again by Submit after the save, which is how SaveEntities
			// learns the stored key of this insert.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

		/// <summary>
		/// Same exact-name test as the update, against DeleteLxImpMfdE15; its authorization uses
		/// the Delete attribute.
		/// </summary>
		[LxImpMfdE15DeleteCustomAuthorizationAuto()]
        [LxImpMfdE15DeleteCustomAuthorization()]
        [Delete]
        public void DeleteLxImpMfdE15(Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15 entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteLxImpMfdE15"))
                {
                    AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LjEtlLxImpMfdE15.LxImpMfdE15DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

			// Marks the entity for deletion in the shared context with no original values; the row
			// is removed when the base submit persists.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion
    }
}

#pragma warning restore 1591
