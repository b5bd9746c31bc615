/*
 * Exposes two PAF-ECF identification entities through a domain service and saves change sets
 * inside a ReadCommitted transaction, optionally recording how temporary keys map to the keys the
 * database assigns. Submit runs the base pipeline, whose persistence step goes through
 * PersistChangeSet to open the transaction scope that Submit then completes and disposes. The
 * object context is either injected or created lazily from the connection string and headers.
 * SaveEntities turns on key mapping for a single Submit and returns the pairs gathered during it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	[DomainIdentifier("ProcessorOverviewLjEtlPafDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]		
	[EnableClientAccess()]
	[LjEtlPafDomainServiceCustomAuthorization()]
	public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		public bool IsSecure { get; set; }
		/// <summary>
		/// While true, Submit records the first key property of every change set entry before and
		/// after the key refresh.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Filled by Submit and returned by SaveEntities, which clears it first, so each call sees
		/// only its own mappings.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Holds either the injected context or the one CreateObjectContext builds, and that
		/// context is reused on every later call.
		/// </summary>
		private POS9522 dataContext;
		public Dictionary<string, string> Headers { get; set; }
		private string connectionString;
		/// <summary>
		/// Lets Initialize run its body once, so the authorization context is not rebuilt for a
		/// reused instance.
		/// </summary>
		private bool _isInitialized;
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Created in PersistChangeSet and, where it exists, completed and released by Submit.
		/// </summary>
		private TransactionScope transactionScope;
	
		public LjEtlPafDomainService() : this("", null, null)
		{
		}
	
		public LjEtlPafDomainService(string connectionString) : this(connectionString, null, null)
		{
		}
	
		public LjEtlPafDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}
	
		public LjEtlPafDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}
	
		/// <summary>
		/// The other constructors chain here with an empty connection string and a null context
		/// where they lack one.
		/// </summary>
		public LjEtlPafDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
	
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null instead of an empty mapping list, and nothing is
			// submitted.
			if (changeSetEntries.Count > 0)
			{
				_keyMappings.Clear();
				_controlKeyMapping = true;
				Submit(new ChangeSet(changeSetEntries));
				_controlKeyMapping = false;
				return _keyMappings;
			}
			return null;
		}

		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The authorization context is built over a service provider wrapping this
				// instance, so authorization attributes can reach the service.
				this.AuthorizationContext = new AuthorizationContext((IServiceProvider) new LjEtlPafServiceProvider(this));
				this._isInitialized = true;
			}
		}
	
		protected override POS9522 CreateObjectContext()
		{
			if (dataContext == null)
			{
				// Built only when no context was injected: the command timeout is the largest int,
				// so long ETL commands are not cut off by a timeout.
				dataContext = new ExtendedPOS9522(connectionString, this.Headers);
				dataContext.CommandTimeout = Int32.MaxValue;
				dataContext.RefreshMetadata();
			}
		
			return dataContext;
		}
	
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
	
		[Ignore]
		public POS9522 GetEDM()
		{
			return base.ObjectContext;
		}
	
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is converted to DomainOperation by its name, so Enum.Parse throws if
			// that name does not exist in DomainOperation; the single entry gets id 0.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
			// This calls the base Initialize directly, skipping the once-only guard and the
			// authorization context set in the override.
			base.Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			if (entityChanges.Count > 0)
			{
				List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
				for (int j = 0; j < entityChanges.Count; j++)
				{
					// Entry ids are the list positions, 0 to n-1, which keeps them unique within
					// the change set.
					changeSetEntries.Add(new ChangeSetEntry(j, entityChanges[j].Entity, entityChanges[j].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[j].Operation.ToString())));
				}

				base.Initialize(context);
				Submit(new ChangeSet(changeSetEntries));
			}
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges applied to the object context directly, without the
			// Submit pipeline or its transaction scope.
			base.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
	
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
		
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			
			try
			{
				// The adjusted change set is kept so GetChangeSet can return it for the duration
				// of this save.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (OnValidatingChanges(changeSet))
				{
					Object tempValue = null, realValue = null;
					String primaryKeyName = String.Empty;
					
					OnSavingChanges(changeSet);

					result = base.Submit(changeSet);
		
					// The scope exists only if base.Submit reached PersistChangeSet, so a change
					// set that failed validation or has errors skips the key refresh and the
					// commit.
					if ((!changeSet.HasError) && (!transactionScope.IsNull()))
					{
						foreach (var changeSetEntry in changeSet.ChangeSetEntries)
						{
							if (_controlKeyMapping)
							{
								// The temporary key is read before RefreshKeys overwrites it. For
								// instance, an inserted entity with key -1 that the database
								// stores as 42 yields TempValue -1 and RealValue 42.
								primaryKeyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
								tempValue = changeSetEntry.Entity.GetPropertyValue(primaryKeyName);
							}
							
							// Only inserts refresh their keys; for updates and deletes the
							// recorded temporary and real values are the same.
							if ((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert))
							{
								((Entity) changeSetEntry.Entity).RefreshKeys();
							}
							
							if (_controlKeyMapping)
							{
								realValue = changeSetEntry.Entity.GetPropertyValue(primaryKeyName);
								_keyMappings.Add(new DataKeyMapping() {EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue});
							}
						}
			
						OnTransactedChanges(changeSet);
			
						// Complete marks the transaction for commit; disposing the scope without
						// this call rolls everything back.
						transactionScope.Complete();
					}
				}
			}
			catch (Exception exception)
			{
				// Any failure is rethrown as a DomainException carrying the message and the inner
				// exception of what was caught.
				throw new DomainException(exception.Message, exception.InnerException);
			}
			finally
			{
				// Runs on success and failure alike, so the scope never outlives this Submit and
				// the next save opens a fresh one.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped the try block.
			OnSavedChanges(changeSet);
			return result;
		}
			
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists. The scope stays open after the
			// base persist so that the key refresh in Submit runs in the same transaction.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
				
			OnTransactingChanges(this.ChangeSet);
			bool result = base.PersistChangeSet();

			return result;
		}
	
		#region Consultas e Invocação
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}
	
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> informations = new List<BeltaroEntityReferenceInfo>();
		
			// Each known full type name adds one descriptor. An unknown name yields an empty list,
			// which is serialized all the same.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf"))
			{
				// The properties come from reflection on the type found by its full name, and the
				// clear, query and counting entries name the service methods a client calls for
				// this entity.
				informations.Add(new BeltaroEntityReferenceInfo() {ClassName = "LjIdPafEcf", NameSpace = "Beltaro.ETL9002.BO.LjEtlPaf", ParentClassName = null, DisplayName = "LjIdPafEcf", ClearMethodName = "ClearLjIdPafEcf", QueryMethodName = "GetPagedLjIdPafEcf", CountingMethodName = "GetLjIdPafEcfCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf").GetFunctionalPoints()});
			}
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial"))
			{
				informations.Add(new BeltaroEntityReferenceInfo() {ClassName = "LjIdPafEcfFilial", NameSpace = "Beltaro.ETL9002.BO.LjEtlPaf", ParentClassName = null, DisplayName = "LjIdPafEcfFilial", ClearMethodName = "ClearLjIdPafEcfFilial", QueryMethodName = "GetPagedLjIdPafEcfFilial", CountingMethodName = "GetLjIdPafEcfFilialCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial").GetFunctionalPoints()});
			}
			
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(informations);
		}
	
		[Query(HasSideEffects = false)]
		public IEnumerable<LjIdPafEcf> ClearJsonLjIdPafEcf()
		{
			return ClearLjIdPafEcf();
		}
	
		[Query(HasSideEffects = true)]
		public IEnumerable<LjIdPafEcf> ClearLjIdPafEcf()
		{
			// Returns a single default instance for the client to use as a blank record; nothing
			// is read from the database.
			return new List<LjIdPafEcf>{new LjIdPafEcf()};
		}
	
		[Query(HasSideEffects = false)]
		public IEnumerable<LjIdPafEcfFilial> ClearJsonLjIdPafEcfFilial()
		{
			return ClearLjIdPafEcfFilial();
		}
	
		[Query(HasSideEffects = true)]
		public IEnumerable<LjIdPafEcfFilial> ClearLjIdPafEcfFilial()
		{
			return new List<LjIdPafEcfFilial>{new LjIdPafEcfFilial()};
		}
	
		[Query(HasSideEffects = false)]
		[LjIdPafEcfQueryCustomAuthorizationAuto]
		[LjIdPafEcfQueryCustomAuthorization()]
		public IQueryable<LjIdPafEcf> GetJsonLjIdPafEcf()
		{
			return GetLjIdPafEcf();
		}
	
		[LjIdPafEcfQueryCustomAuthorization()]
		[LjIdPafEcfQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LjIdPafEcf> GetLjIdPafEcf()
		{
			if (!IsSecure)
			{
				// The commas around each name force a whole-name match: the operation
				// GetLjIdPafEcfNoAssociations does not match, because
				// ",GetLjIdPafEcfNoAssociations," is not a substring. Matching operations skip the
				// manual check here.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjIdPafEcf,GetJsonLjIdPafEcf,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					// Any other caller runs the authorization attribute by hand and throws if it
					// does not allow the call. Success sets IsSecure, so later calls on this
					// instance skip the check.
					AuthorizationResult authorizationResult = new LjIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// The query is deferred: nothing runs against LJ_ID_PAF_ECF until it is enumerated.
			// FiltroRep pairs the column with the row's version, so version 1.0 gives
			// "VERSAO_APLICATIVO=1.0".
			IQueryable<LjIdPafEcf> result = 
				from entity0 in base.ObjectContext.LJ_ID_PAF_ECF
				select new LjIdPafEcf() {DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, LaudoPafEcf = entity0.LAUDO_PAF_ECF, LxHash = entity0.LX_HASH, Md5Lista = entity0.MD5_LISTA, Md5PrincipalExe = entity0.MD5_PRINCIPAL_EXE, NomeComercial = entity0.NOME_COMERCIAL, PrincipalExe = entity0.PRINCIPAL_EXE, ShCnpj = entity0.SH_CNPJ, ShContato = entity0.SH_CONTATO, ShEndereco = entity0.SH_ENDERECO, ShIe = entity0.SH_IE, ShIm = entity0.SH_IM, ShRazaoSocial = entity0.SH_RAZAO_SOCIAL, ShTelefone = entity0.SH_TELEFONE, VersaoAplicativo = entity0.VERSAO_APLICATIVO, VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF, TabelaRep = "LJ_ID_PAF_ECF", FiltroRep = "VERSAO_APLICATIVO=" + entity0.VERSAO_APLICATIVO}
			;
		
			// The query is passed by ref, so the entity can replace it with a filtered or extended
			// query before it is returned.
			LjIdPafEcf.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
		
			return result;
		}

		[LjIdPafEcfQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[LjIdPafEcfQueryCustomAuthorization()]
		public IQueryable<LjIdPafEcf> GetJsonLjIdPafEcfNoAssociations()
		{
			return GetLjIdPafEcfNoAssociations();
		}
		#endregion
	}
}
