using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Transactions;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	[EnableClientAccess()]
	[LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorization]

	/// <summary>
	/// Classe de serviço FPW que representa a entidade LjEtlCtbExcecaoImpostoItemAjuste
	/// </summary>
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
		public Dictionary<string, string> Headers { get; set; }
		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LjEtlCtbExcecaoImpostoItemAjusteDomainService()
			: this("", null, null)
		{
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="connectionString">String de conexão com o banco de dados.</param>
		public LjEtlCtbExcecaoImpostoItemAjusteDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="headers">Cabeçalhos customizados</param>
		public LjEtlCtbExcecaoImpostoItemAjusteDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="dataContext">Objeto do tipo ObjectContext.</param>
		/// <param name="headers">Cabeçalhos customizados</param>
		public LjEtlCtbExcecaoImpostoItemAjusteDomainService(POS9531 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private bool _controlKeyMapping = false;

		/// <summary>
		/// Construtor.
		/// </summary>
		/// <param name="connectionString">String de conexão com o banco de dados.</param>
		/// <param name="dataContext">Objeto do tipo ObjectContext.</param>
		public LjEtlCtbExcecaoImpostoItemAjusteDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		/// <summary>
		/// Metodo que via eventos processa as alterações passadas via Changeset.
		/// </summary>
		/// <param name="changeSetEntries"></param>
		/// <returns></returns>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			//Se nu há nada pra se fazer... sai fora.
			if (changeSetEntries.Count == 0)
				return null;

			//Limpa key mappings passaodos
			_keyMappings.Clear();
			// The flag must be set before Submit runs and cleared after it, because Submit reads
			// it to decide whether to collect key mappings. If Submit throws, the flag stays set
			// until the next SaveEntities call resets it.
			_controlKeyMapping = true;

			//Processa a alteração e salva
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			// The list is the service's own field, so it is cleared on the next SaveEntities call.
			// Returns null, not an empty list, when there were no entries.
			return _keyMappings;
		}

		private Boolean _isInitialized;

		/// <summary>
		/// The base initialize and the authorization context are set up only on the first call, so
		/// SubmitData can call Initialize again on an instance that is already initialized without
		/// resetting it.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			//S&oacute; chama essa funcao uma vez. Ela so deve ser chamada no primeiro metodo a ser executado. Ex.: Submit ou determinada consulta
			if (!_isInitialized)
			{
				base.Initialize(context);
				AuthorizationContext = new AuthorizationContext(new LjEtlCtbExcecaoImpostoItemAjusteServiceProvider(this));
				_isInitialized = true;
			}
		}

		private POS9531 dataContext;

		private string connectionString;
		/// <summary>
        /// M&eacute;todo respons&aacute;vel por instanciar o objeto de contexto da classe.
		/// </summary>
		/// <returns></returns>
		protected override POS9531 CreateObjectContext()
		{
			// A context passed to the constructor is used as given. Only when none was passed is
			// one built from the connection string and headers, with the longest possible command
			// timeout.
			if (dataContext == null)
			{
				dataContext = new ExtendedPOS9531(connectionString, Headers);
				dataContext.CommandTimeout = int.MaxValue;
				dataContext.RefreshMetadata();

			}

			return dataContext;
		}

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// This is the change set after hierarchy adjustment in the most recent Submit, or null
			// before the first one.
			return currentChangeSet;
		}

		[Ignore]
		public POS9531 GetEDM()
		{
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);	
        }
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// A single entry with id 0. The ChangeOperation is converted to a DomainOperation by
			// its member name, so both enums must keep matching names or Enum.Parse throws.
			var changeset = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};
			this.Initialize(context);
			this.Submit(new ChangeSet(changeset));
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// With no changes the method returns before Initialize, so the context is left
			// untouched.
			if (entityChanges.Count == 0)
				return;

		    var changesetEntries = new List<ChangeSetEntry>();

			// The list index becomes the entry id, which keeps the ids unique within the change
			// set.
			for (int i = 0; i < entityChanges.Count; i++)
			{
                changesetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));				
			}
			
			this.Initialize(context);
            this.Submit(new ChangeSet(changesetEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			ObjectContext.SaveChanges();
		}

		/// <summary>
		/// Metodo executado durante o processo de verificação de alteração em entidades.
		/// </summary>
		/// <param name="changeSet"></param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Metodo executado durante o processo de Alterações em entidades antes do processo de commit.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Metodo executado durante o processo de Alterações em entidades apos o processo de commit ter se encerrado com sucesso.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Metodo executado dentro da transacao, antes de persistir as alteracoes em entidades.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Metodo executado apos persistir as alteracoes em entidades, antes de concluir a transacao.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Método responsável por realizar alterações na dependência hierarquica das entidades contidas no changeset.
		/// </summary>
		/// <param name="changeSet">Changeset original contendo as entidades para salvar.</param>
		/// <returns>Changeset ajustado para salvar.</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			//Ajusta hierarquia de dependencia entre entidades no changeset.
			//Exeplo: Uma venda so pode ser inserida depois que o cliente for inserido.
			return changeSet;
		}

		private ChangeSet currentChangeSet;
		private TransactionScope transactionScope;

		/// <summary>
		/// Metodo customizado de validacao e tramitacao de entidades.
		/// </summary>
		/// <param name="changeSet">Changeset.</param>
		/// <returns>Indicador de sucesso da operacao.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
			var result = false;

			// Any failure, including one raised after base.Submit, is rethrown as a
			// DomainException that carries the message and inner exception but not the original
			// stack. The finally block still disposes an uncompleted scope, which rolls the
			// transaction back.
			try
			{
				#region Processing

				//Processa o Changeset ajustando dependecia hierarquica
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				//Verifica se pode processar o changeset custom
				if (!this.OnValidatingChanges(changeSet))
					return false;

				//Processa o changeset custom
				this.OnSavingChanges(changeSet);

				//Processa o changeset default
				result = base.Submit(changeSet);

				#endregion

				#region Key Mappings

				//se houve inserção... 
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object realID = null;
					object tempID = null;
					var tempIdKeyName = string.Empty;

					//Atualiza valores de mapeamento de chaves
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key mapping runs only when the call came through SaveEntities. The
						// temporary key is read before RefreshKeys replaces it with the generated
						// value, so this read must stay ahead of the refresh.
						if (_controlKeyMapping)
						{
							//Pega chave do objeto 
							tempIdKeyName = entry.Entity.GetType().GetKeyProperties().First();
							tempID = entry.Entity.GetPropertyValue(tempIdKeyName);
						}

						//Verifica se esta sendo processada uma inserção
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							//Atualiza chaves para pegar o ID gerado
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						}


						// Every entry gets a mapping, updates and deletes included. For those, the
						// temp and real values match, since only inserts are refreshed.
						if (_controlKeyMapping)
						{
							//Pega chave do objeto pós Commit
							realID = entry.Entity.GetPropertyValue(tempIdKeyName);
							// Each mapping pairs the client-side value with the stored one for the
							// first key property. For example, a temp value of -1 with a generated
							// 57 tells the caller to replace -1 by 57.
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realID, TempValue = tempID });
						}



					}

					//Executa metodo após processar entidades do change set.
					this.OnTransactedChanges(changeSet);

					//Finaliza a transacao
					transactionScope.Complete();
				}
				#endregion
			}
			catch (Exception e)
			{
				//Exceçao a ser retornada
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				//Finaliza a transacao
				if (!transactionScope.IsNull())
				{
					//Finaliza transação
					transactionScope.Dispose();
					// Clearing the field lets a later Submit on the same instance tell whether a
					// new scope was opened by PersistChangeSet.
					transactionScope = null;
				}
			}

			//Executa metodo após processar entidades do change set.
			this.OnSavedChanges(changeSet);

			return result;
		}


		/// <summary>
		/// Opens the ReadCommitted transaction that Submit later completes or disposes. Submit only
		/// maps keys and commits when this scope exists, so if the base save never reaches
		/// persistence, nothing is completed here.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

			//Executa metodo antes de processar entidades do change set.
			this.OnTransactingChanges(this.ChangeSet);

			//Salva
			var result = base.PersistChangeSet();

			return result;
		}

        [Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Named metadata lookup. GetJsonMetaData exposes the same result as an invoke marked
		/// without side effects.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
		
			// Each known entity type adds one descriptor. An unknown name yields a serialized
			// empty list rather than an error.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "CtbExcecaoImpostoItemAjuste",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste",
					ParentClassName = null,
					DisplayName = "CtbExcecaoImpostoItemAjuste",
					ClearMethodName = "ClearCtbExcecaoImpostoItemAjuste",
					QueryMethodName = "GetPagedCtbExcecaoImpostoItemAjuste",
					CountingMethodName = "GetCtbExcecaoImpostoItemAjusteCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste").GetFunctionalPoints(false)
				});
			}
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "WEtlCtbExcecaoImpostoItemAjuste",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste",
					ParentClassName = null,
					DisplayName = "WEtlCtbExcecaoImpostoItemAjuste",
					ClearMethodName = "ClearWEtlCtbExcecaoImpostoItemAjuste",
					QueryMethodName = "GetPagedWEtlCtbExcecaoImpostoItemAjuste",
					CountingMethodName = "GetWEtlCtbExcecaoImpostoItemAjusteCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste").GetFunctionalPoints(false)
				});
			}

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		
		[Query(HasSideEffects = false)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> ClearJsonCtbExcecaoImpostoItemAjuste()
		{
            return ClearCtbExcecaoImpostoItemAjuste();
		}

		/// <summary>
		/// Returns a single newly constructed entity as a blank template for the client.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> ClearCtbExcecaoImpostoItemAjuste()
		{
			var entities = new List<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste>();

			entities.Add(new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste());

			return entities;

		}

		
		[Query(HasSideEffects = false)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> ClearJsonWEtlCtbExcecaoImpostoItemAjuste()
		{
            return ClearWEtlCtbExcecaoImpostoItemAjuste();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> ClearWEtlCtbExcecaoImpostoItemAjuste()
		{
			var entities = new List<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste>();

			entities.Add(new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste());

			return entities;

		}

				
		[Query(HasSideEffects = false)]
		[CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
		[CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetJsonCtbExcecaoImpostoItemAjuste()
		{
			return GetCtbExcecaoImpostoItemAjuste();
		}

    }
}
