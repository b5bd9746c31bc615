using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using System.Linq;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9002.BO.LjEtlSat;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	// Implements application logic using the POS9502 context.
	[EnableClientAccess, LjEtlSatDomainServiceCustomAuthorization, DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Private Members
		private bool _controlKeyMapping;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// <para xml:lang="pt">Indica se o dataservice é seguro, ou seja, trabalhando em HTTPS</para>
		/// <para xml:lang="en">Informs if this dataservice is secure (working via HTTPS)</para>
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// <para xml:lang="pt">Retorna um dicionário com os headers de requisição</para>
		/// <para xml:lang="en">Returns a dictionary with the request headers</para>
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		private POS9502 dataContext;
		private string connectionString;
		private bool _isInitialized;
		private ChangeSet currentChangeSet; 
		private TransactionScope transactionScope;
		#endregion

		#region Construtores

		/// <summary>
		/// <para xml:lang="pt">Construtor padrão</para>
		/// <para xml:lang="en">Default constructor</para>
		/// </summary>
		public LjEtlSatDomainService() : this("", null, null) { }

		/// <summary>
		/// <para xml:lang="pt">Construtor recebendo a string de conexão</para>
		/// <para xml:lang="en">Constructor with connection string</para>
		/// </summary>
		public LjEtlSatDomainService(string connectionString) : this(connectionString, null, null) { }

		/// <summary>
		/// <para xml:lang="pt">Construtor recebendo um dicionário de headers</para>
		/// <para xml:lang="en">Constructor with dictionary of headers</para>
		/// </summary>
		public LjEtlSatDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		/// <summary>
		/// <para xml:lang="pt">Construtor recebendo um contexto de dados</para>
		/// <para xml:lang="en">Constructor with a <see cref="POS9502"/></para>
		/// </summary>
		public LjEtlSatDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		/// <summary>
		/// <para xml:lang="pt">Construtor completo</para>
		/// <para xml:lang="en">Full constructor</para>
		/// </summary>
		public LjEtlSatDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		#endregion

		#region Métodos de criação de objetos (não consultas em SQL)

        /// <summary>
        /// <para xml:lang="pt">Salva uma lista de alterações usando automaticamente o ChangeSet adequado.</para>
        /// <para xml:lang="en">Submits a list of entities changes inside a changeSet</para>
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {

            // An empty list returns null, not an empty mapping list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // _keyMappings is shared by the instance and cleared on each call, so the list
            // returned by an earlier call is emptied by the next one. The caller must copy it
            // before calling again.
            _keyMappings.Clear();
            // The flag is switched on only around this Submit, so SubmitData calls never collect
            // mappings. If Submit throws, the flag stays true until the next SaveEntities call
            // resets it.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;

        }

		/// <summary>
		/// <para xml:lang="pt">Inicializa o DataService</para>
		/// <para xml:lang="en">Initializes the DataService</para>
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			// Initialize may be called on every SubmitData call, so it runs only once per
			// instance. Calling it again would reset the base context and the authorization
			// context.
			if (!_isInitialized)
			{
				base.Initialize(context);
				base.AuthorizationContext = new AuthorizationContext(new LjEtlSatServiceProvider(this));
				_isInitialized = true;
			}
		}

		/// <summary>
		/// <para xml:lang="pt">Cria um contexto para classes EDM</para>
		///  <para xml:lang="en">Creates a context for EDM classes</para>
		/// </summary>
		protected override POS9502 CreateObjectContext()
		{
			if (dataContext == null)
			{
                // The context is created lazily and only when none was injected. An injected
                // context is used as given, without the timeout or the metadata refresh.
                // int.MaxValue removes the command time limit for long saves.
                dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
				dataContext.RefreshMetadata();
			}

			return dataContext;
		}

		/// <summary>
		/// <para xml:lang="pt">Retorna o <see cref="ChangeSet"/> atual</para>
		/// <para xml:lang="en">Returns the current <see cref="ChangeSet"/></para>
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// <para xml:lang="pt">Retorna o <see cref="POS9502"/> atual</para>
		/// <para xml:lang="en">Returns the current <see cref="POS9502"/></para>
		/// </summary>
		[Ignore]
		public POS9502 GetEDM()
		{
			return this.ObjectContext;
		}
		#endregion

		#region Métodos personalizados

		/// <summary>
		/// <para xml:lang="pt">Realiza o processo de aceite de alterações em um EDM customizado</para>
		/// <para xml:lang="en">Processes the acceptance of changes in an EDM</para>
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

        /// <summary>
		/// <para xml:lang="pt">Salva os dados no banco, usando Submit(), para o pattern de operações de banco no split</para>
		/// <para xml:lang="en">Saves data into database, using Submit(), for the database on split patterns</para>
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
            // The client's ChangeOperation is mapped to DomainOperation by member name, with
            // matching that is case-sensitive. Enum.Parse throws if the two enums ever differ in a
            // name.
            var changesets = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString(), false)))
            };
            this.Initialize(context);
            this.Submit(new ChangeSet(changesets));
		}

        /// <summary>
        /// <para xml:lang="pt">Salva os dados no banco, usando Submit(), para o pattern de operações de banco no split</para>
        /// <para xml:lang="en">Saves data into database, using Submit(), for the database on split patterns</para>
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            var changesets = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
	        {   
                // Each entry's id is its index in the list, so ids are unique within this change
                // set.
                changesets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString(), false))));
	        }
            this.Initialize(context);
            this.Submit(new ChangeSet(changesets));
        }

		/// <summary>
		/// <para xml:lang="pt">Persiste alterações feitas em EDMs personalizados</para>
		/// <para xml:lang="en">Persists changes made to custom EDMs</para>
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave); 
		}
		#endregion

		#region Tratamentos para alterações

		/// <summary>
		/// <para xml:lang="pt">Valida as alterações antes do aceite</para>
		/// <para xml:lang="en">Validates the changes before acceptance</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// <para xml:lang="pt">Realiza processos pré aceite</para>
		/// <para xml:lang="en">Executes pre-save processes</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// <para xml:lang="pt">Realiza processos pós aceite</para>
		/// <para xml:lang="en">Executes post processes</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// <para xml:lang="pt">Realiza processos processos pré transacionais</para>
		/// <para xml:lang="en">Execute pre processes</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// <para xml:lang="pt">Realiza processos processos pós transacionais</para>
		/// <para xml:lang="en">Executes post processes</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// <para xml:lang="pt">Adequações da hierarquia de alterações</para>
		/// <para xml:lang="en">Legacies from changesets</para>
		/// </summary>
		/// <param name="changeSet"></param>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool hasChanges = false;

			// Only entries whose type is exactly LojaCfSat count as roots, not subclasses. Roots
			// that already carry associations are skipped.
			var rootsList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaCfSat && e.Entity.GetType().Name == "LojaCfSat" && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (var entry in rootsList)
			{
			    if (((Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					hasChanges = true;
			}

			// The change set is rebuilt only when some root altered the entries, so the base class
			// sees the adjusted list.
			if (hasChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);

			return changeSet;
		}

		/// <summary>
		/// <para pt-br>Submete mudanças, dentro do escopo transmitido.</para>
		/// <para en-US>Submits changes, bounded within the passed scope.</para>
		/// </summary>
		/// <param name="changeSet"></param>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// AdjustHierarchyForSaving may return a new ChangeSet; currentChangeSet and every
				// later step use that one, so GetChangeSet reflects what was actually submitted,
				// not what the caller passed.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
				    return false;

				OnSavingChanges(changeSet);

				result = base.Submit(changeSet);

				// transactionScope is created only in PersistChangeSet, so it is null when
				// base.Submit stops before persisting, for example after validation or
				// authorization errors. In that case there is no key refresh, no key mapping and
				// no Complete call.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object realValue = null;
					object tempValue = null;
					string keyName = string.Empty;

					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// The first key property is read before RefreshKeys, so tempValue
							// holds the key the client sent. Only the first key is mapped; other
							// parts of a composite key are not reported.
							keyName = entry.Entity.GetType().GetKeyProperties().First();
							tempValue = entry.Entity.GetPropertyValue(keyName);
						}

						//ajustar chaves para multi-concorrência
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							// After RefreshKeys this holds the key as stored in the database. For
							// non-insert entries RefreshKeys is not called, so RealValue is read
							// without a refresh and is added to the list like any other entry.
							realValue = entry.Entity.GetPropertyValue(keyName);
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}

					OnTransactedChanges(changeSet);
					// Complete is called only after every key has been refreshed and
					// OnTransactedChanges has run. An exception before this point leaves the scope
					// uncompleted, so Dispose in finally rolls the transaction back.
					transactionScope.Complete();
				}
			}
            catch (Exception ex)
            {
                // The exception is wrapped so the client receives a DomainException. The original
                // exception's InnerException, not the exception itself, becomes the inner
                // exception, so the stack trace of ex is not kept.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
			{
				// The scope is disposed and cleared on every path, including early returns and
				// exceptions. This way the next Submit on the same instance starts with no scope
				// left over.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// OnSavedChanges runs after the transaction has been committed or rolled back, and it
			// also runs when the change set has errors.
			OnSavedChanges(changeSet);

			return result;
		}

		/// <summary>
		/// <para pt-br>Método que persiste o changeSet.</para>
		/// <para en-US>Method that persists the changeSet.</para>
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// The scope is opened here rather than in Submit so that it covers only the persist
			// step, and it stays open until Submit completes it. Required joins an ambient
			// transaction when there is one, so a caller's transaction decides the final commit.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

			OnTransactingChanges(base.ChangeSet);

			var result = base.PersistChangeSet();

            return result;
		}
		#endregion

        #region Métodos de serialização de dados

		/// <summary>
		/// The JSON variant has no side effects and simply forwards the call.
		/// </summary>
		[Invoke(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List <BeltaroEntityReferenceInfo> metadataCollection = new List<BeltaroEntityReferenceInfo>();

			// Any entity name other than LojaCfSat yields an empty serialized list. LojaCfSat
			// returns the whole tree: the receipt, then its items, then their taxes, each with its
			// parent class.
			if (entityName.InList(new string[]{"Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat"}))
			{
				metadataCollection.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojaCfSat",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlSat",
                    ParentClassName = null,
					DisplayName = "LojaCfSat",
				    ClearMethodName = "ClearLojaCfSat",
				    QueryMethodName = "GetPagedLojaCfSat",
					CountingMethodName = "GetLojaCfSatCounting",
					Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat").GetFunctionalPoints(false)
				}
				);
			}

			if (entityName.InList(new string[]{"Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat"}))
			{
				metadataCollection.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojaCfSatItem",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlSat",
                    ParentClassName = "LojaCfSat",
					DisplayName = "LojaCfSatItem",
				    ClearMethodName = "ClearLojaCfSatItem",
				    QueryMethodName = "GetPagedLojaCfSatItem",
					CountingMethodName = "GetLojaCfSatItemCounting",
					Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem").GetFunctionalPoints(false)
				}
				);
			}

			if (entityName.InList(new string[]{"Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat"}))
			{
				metadataCollection.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojaCfSatImposto",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlSat",
                    ParentClassName = "LojaCfSatItem",
					DisplayName = "LojaCfSatImposto",
				    ClearMethodName = "ClearLojaCfSatImposto",
				    QueryMethodName = "GetPagedLojaCfSatImposto",
					CountingMethodName = "GetLojaCfSatImpostoCounting",
					Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto").GetFunctionalPoints(false)
				}
				);
			}

			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metadataCollection);
		}

		[Query(HasSideEffects=false)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat> ClearJsonLojaCfSat()
		{
			return ClearLojaCfSat();
		}

		[Query(HasSideEffects=true)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat> ClearLojaCfSat()
		{
			// The template is one receipt holding one item, which holds one tax, all blank, so the
			// client gets the full hierarchy to fill in.
			List <Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat> returnCollection = new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat>();
			returnCollection.Add(new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat());
			returnCollection[0].LojaCfSatItemList = new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem>();
			((List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem>)returnCollection[0].LojaCfSatItemList).Add(new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem());
			((List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem>)returnCollection[0].LojaCfSatItemList)[0].LojaCfSatImpostoList = new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto>();
			((List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto>)((List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem>)returnCollection[0].LojaCfSatItemList)[0].LojaCfSatImpostoList).Add(new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto());
			return returnCollection;
		}

		[Query(HasSideEffects=false)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem> ClearJsonLojaCfSatItem()
		{
			return ClearLojaCfSatItem();
		}

		[Query(HasSideEffects=true)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem> ClearLojaCfSatItem()
		{
			List <Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem> returnCollection = new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem>();
			returnCollection.Add(new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem());
			returnCollection[0].LojaCfSatImpostoList = new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto>();
			((List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto>)returnCollection[0].LojaCfSatImpostoList).Add(new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto());
			return returnCollection;
		}

		[Query(HasSideEffects=false)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto> ClearJsonLojaCfSatImposto()
		{
			return ClearLojaCfSatImposto();
		}

		[Query(HasSideEffects=true)]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto> ClearLojaCfSatImposto()
		{
			return new List<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto>(){new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto()};
		}

		[Query(HasSideEffects=false), LojaCfSatQueryCustomAuthorization, LojaCfSatQueryCustomAuthorizationAuto]
		public IQueryable<Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat> GetJsonLojaCfSat()
		{
			return GetLojaCfSat();
		}
		#endregion
	}
}
