/*
 * Exposes the LJ_ETL_CRITICAS_NEGOCIOS table through a domain service. Rows are projected into
 * LjEtlCriticasNegocios objects for querying, and inserted, updated or deleted entities are
 * accepted for saving. Every save goes through the overridden Submit. During base.Submit,
 * PersistChangeSet opens a ReadCommitted TransactionScope and stores it in a field. Submit then
 * refreshes keys of inserted entities, completes that scope and always disposes it. SaveEntities
 * and the SubmitData overloads build ChangeSets for callers outside the normal request pipeline;
 * SaveEntities also turns on recording of temporary-to-real key pairs. The object context is
 * created lazily on first use, and Initialize runs its setup only once per instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using System.Transactions;


namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Processador padrão para o DomainService LjEtlCriticasNegociosDomainService.
	/// </summary>
	[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCriticasNegociosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCriticasNegociosDomainServiceCustomAuthorization]
	public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
        /// <summary>
        /// Set to true after the explicit authorization check in GetLjEtlCriticasNegocios passes,
        /// so later calls on the same instance skip that check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext builds the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public LjEtlCriticasNegociosDomainService()
            : this("", null, null) { }
        public LjEtlCriticasNegociosDomainService(string connectionString)
            : this(connectionString, null, null) { }
        public LjEtlCriticasNegociosDomainService(Dictionary<string, string> headers)
            : this("", null, headers) { }
        public LjEtlCriticasNegociosDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) { }

        /// <summary>
        /// Every other constructor chains here. They pass an empty connection string when none is
        /// given and null for the context or headers, so CreateObjectContext builds the context on
        /// first use.
        /// </summary>
        public LjEtlCriticasNegociosDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
		}

        /// <summary>
        /// Either injected through the constructor or created once by CreateObjectContext and
        /// reused after that.
        /// </summary>
        private POS9502 dataContext = null;
        private string connectionString = null;

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
        /// list instance, and the next SaveEntities call clears it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private bool _controlKeyMapping = false;
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the last ChangeSet passed to Submit, after AdjustHierarchyForSaving, for
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Non-null only between PersistChangeSet and the finally block of Submit.
        /// </summary>
        private TransactionScope transactionScope;

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and no submit happens.
            // A null list throws here.
            if (changeSetEntries.Count == 0)
                return null;

            this._keyMappings.Clear();

            // Key mapping stays on only around this Submit call. If Submit throws, the flag is not
            // reset here.
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
		{
            // SubmitData calls this on every submission, so the guard keeps base initialization
            // and the AuthorizationContext from being set up twice.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlCriticasNegociosServiceProvider(this));
                this._isInitialized = true;
            }
		}

        protected override POS9502 CreateObjectContext()
		{
			if (dataContext == null)
			{
                // CommandTimeout is int.MaxValue, so commands on this context effectively never
                // time out.
                dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
			}

			return dataContext;
		}

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        [Ignore]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by name through Enum.Parse. A name
            // with no DomainOperation member makes this throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and Submit, so nothing is validated or
            // saved.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so the ids are 0, 1, 2 and so on, in the
                // order given.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entity states once the save succeeds.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Métodos de controle de transação
        /// <summary>
        /// Returning false here makes Submit return false before base.Submit runs, so nothing is
        /// persisted.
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
        /// Returns the ChangeSet unchanged. Submit stores and submits whatever this returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                success = base.Submit(changeSet);

                // transactionScope is null when base.Submit never reached PersistChangeSet, so key
                // refresh and Complete run only after persistence ran without errors.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object newKey = null;
                    object tempKey = null;
                    string propName = String.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key only one
                            // part is recorded.
                            propName = entry.Entity.GetType().GetKeyProperties().First();
                            // The key is captured before RefreshKeys, giving the temporary value
                            // the caller sent.
                            tempKey = entry.Entity.GetPropertyValue(propName);
                        }

                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // For an insert whose key RefreshKeys changes from -1 to 57, the
                            // mapping records TempValue -1 and RealValue 57. A non-insert entry
                            // records the same value twice.
                            newKey = entry.Entity.GetPropertyValue(propName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = newKey,
                                TempValue = tempKey
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete must come before Dispose in the finally block for the transaction
                    // to commit. Leaving it out rolls the work back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a DomainException carrying the original message and the
                // original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and the early false return alike, so no scope outlives
                // a Submit call.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception escaped the try block.
            this.OnSavedChanges(changeSet);

            return success;
        }

        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction when one exists. The
            // scope is left open so Submit can complete it after the key refresh.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool success = base.PersistChangeSet();

            return success;
        }
        #endregion

        /// <summary>
        /// Same result as GetMetaData, but marked without side effects.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke]
        public string GetMetaData(string entityName)
        {
            // Each name passed to InList adds at most one entry. A name that matches neither
            // returns a serialized empty list.
            List<BeltaroEntityReferenceInfo> entityInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList( "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios"))
            {
                entityInfo.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "LjEtlCriticasNegocios",
                        NameSpace = "Beltaro.ETL9002.BO.LjEtlCriticasNegocios",
                        ParentClassName = null,
                        DisplayName = "LjEtlCriticasNegocios",
                        ClearMethodName = "ClearLjEtlCriticasNegocios",
                        QueryMethodName = "GetPagedLjEtlCriticasNegocios",
                        CountingMethodName = "GetLjEtlCriticasNegociosCounting",
                        Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios").GetFunctionalPoints()
                    });
            }
            if (entityName.InList( "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios"))
            {
                entityInfo.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "WLjEtlCriticasNegocios",
                        NameSpace = "Beltaro.ETL9002.BO.LjEtlCriticasNegocios",
                        ParentClassName = null,
                        DisplayName = "WLjEtlCriticasNegocios",
                        ClearMethodName = "ClearWLjEtlCriticasNegocios",
                        QueryMethodName = "GetPagedWLjEtlCriticasNegocios",
                        CountingMethodName = "GetWLjEtlCriticasNegociosCounting",
                        Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios").GetFunctionalPoints()
                    });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfo);
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LjEtlCriticasNegocios> ClearJsonLjEtlCriticasNegocios() { return this.ClearLjEtlCriticasNegocios(); }

        [Query(HasSideEffects=true)]
        public IEnumerable<LjEtlCriticasNegocios> ClearLjEtlCriticasNegocios() { return new List<LjEtlCriticasNegocios>() { new LjEtlCriticasNegocios() }; }

        [Query(HasSideEffects=false)]
        public IEnumerable<WLjEtlCriticasNegocios> ClearJsonWLjEtlCriticasNegocios() { return this.ClearWLjEtlCriticasNegocios(); }

        /// <summary>
        /// Same pattern as ClearLjEtlCriticasNegocios, for WLjEtlCriticasNegocios.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<WLjEtlCriticasNegocios> ClearWLjEtlCriticasNegocios() { return new List<WLjEtlCriticasNegocios>() { new WLjEtlCriticasNegocios() }; }

        [Query(HasSideEffects = false), LjEtlCriticasNegociosQueryCustomAuthorizationAuto, LjEtlCriticasNegociosQueryCustomAuthorization]
        public IQueryable<LjEtlCriticasNegocios> GetJsonLjEtlCriticasNegocios() { return this.GetLjEtlCriticasNegocios(); }

        [Query(HasSideEffects = true), LjEtlCriticasNegociosQueryCustomAuthorization, LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegocios()
        {
            if (this.IsSecure == false)
            {
              // The check is skipped when the current operation is one of the two listed queries,
              // which carry the Auto authorization attribute themselves. The commas stop partial
              // matches: an operation named GetLjEtlCriticas gives ",GetLjEtlCriticas,", which the
              // list does not contain.
              if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEtlCriticasNegocios,GetJsonLjEtlCriticasNegocios,".Contains("," + this.ServiceContext.Operation.Name + ",")))
              {
                // Called directly otherwise, and a result other than Allowed throws a
                // DomainException with the authorization error message.
                AuthorizationResult authorizationResult = new LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
              }
            }


            ObjectSet<global::Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS> set = this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS;
            // The query is not run here. It runs when the returned IQueryable is enumerated, so
            // callers can add filtering or paging that is translated together with this
            // projection.
            var query =
                from entity0 in set
                select new LjEtlCriticasNegocios
                {
                    CfNumero = entity0.CF_NUMERO, // 1
                    CodigoFilial = entity0.CODIGO_FILIAL, // 2
                    CorrigidoErp = entity0.CORRIGIDO_ERP, // 3
                    CorrigidoLoja = entity0.CORRIGIDO_LOJA, // 4
                    Data = entity0.DATA, // 5
                    DataHoraCritica = entity0.DATA_HORA_CRITICA, // 6
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, // 7
                    Filial = entity0.FILIAL, // 8
                    GuidEtlCritica = entity0.GUID_ETL_CRITICA, // 9
                    GuidVendaSat = entity0.GUID_VENDA_SAT, // 10
                    IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, // 11
                    IdEtlTipo = entity0.ID_ETL_TIPO, // 12
                    Idprocesso = entity0.IDPROCESSO, // 13
                    Idsubprocesso = entity0.IDSUBPROCESSO, // 14
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA, // 15
                    MotivoCritica = entity0.MOTIVO_CRITICA, // 16
                    NfNumero = entity0.NF_NUMERO, // 17
                    Pedido = entity0.PEDIDO, // 18
                    RomaneioProduto = entity0.ROMANEIO_PRODUTO, // 19
                    SerieNf = entity0.SERIE_NF, // 20
                    Terminal = entity0.TERMINAL, // 21
                    TipoRomaneio = entity0.TIPO_ROMANEIO // 22
                };

            return query;
        }

        [Query(HasSideEffects = false), LjEtlCriticasNegociosQueryCustomAuthorization, LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlCriticasNegocios> GetJsonLjEtlCriticasNegociosNoAssociations() { return this.GetLjEtlCriticasNegociosNoAssociations(); }
	}
}
