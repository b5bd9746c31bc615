#pragma warning disable 1591
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
    using System.ServiceModel.Channels;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;



    // Implements application logic using the POS9531 context.
	[LjEtlFiliaisDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlFiliaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]    
    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		//Variable used in class SaveEntities if need mapping keys from database
		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private POS9531 dataContext;
        private string connectionString;
        private bool _isInitialized = false;

		public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

		/// <summary>
		/// Construtor da classe de serviço LjEtlFiliaisDomainService com parametros default
		/// </summary>
        public LjEtlFiliaisDomainService()
            : this("", null, null)
        {
        }

		/// <summary>
		/// Construtor de classe LjEtlFiliaisDomainService.
		/// </summary>
		/// <param name="connectionString">String de conexao com a base de dados.</param>
        public LjEtlFiliaisDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

		/// <summary>
		/// Construtor de classe LjEtlFiliaisDomainService.
		/// </summary>
		/// <param name="headers">Dicionario de informacoes do parceiro de negocio</param>
        public LjEtlFiliaisDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

		/// <summary>
		/// Construtor de classe LjEtlFiliaisDomainService.
		/// </summary>
		/// <param name="dataContext">DataContext pronto para uso pelo DomainService</param>
		/// <param name="headers">Dicionario de informacoes do parceiro de negocio</param>
        public LjEtlFiliaisDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor de classe LjEtlFiliaisDomainService.
        /// </summary>
        /// <param name="connectionString">String de conexao com a base de dados</param>
        /// <param name="dataContext">DataContext pronto para uso pelo DomainService</param>
        /// <param name="headers">Dicionario de informacoes do parceiro de negocio</param>
		public LjEtlFiliaisDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
			this.dataContext = dataContext;
            Headers = headers;
        }


        /// <summary>
        /// Salva DataServices Pertencentes a tabela informada
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades para serem salvas</param>
        /// <returns>Retorna o keyMapping para as operacoes da mesma requisicao.</returns>
        [Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null, not an empty mapping list, and nothing is submitted.
			if (changeSetEntries.Count == 0)
				return null;
			
			// The returned list is this same instance, so the next call clears what an earlier
			// caller holds.
			this._keyMappings.Clear();
			// Key mapping is collected only during this call; other Submit paths leave
			// _keyMappings alone.
			this._controlKeyMapping = true;

			this.Submit(new ChangeSet(changeSetEntries));
			
			this._controlKeyMapping = false;

			return this._keyMappings;
		}


        /// <summary>
        /// Inicializa o DomainService.
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
			// SubmitData calls Initialize on every save, and the guard keeps the base context and
			// AuthorizationContext from being replaced after the first call.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlFiliaisServiceProvider(this));
				this._isInitialized = true;
			}
        }

        /// <summary>
        /// Create a new ObjectContext of appropriate type.
        /// </summary>
        /// <returns></returns>
        protected override POS9531 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is, and its timeout and metadata
            // refresh are left unchanged.
            if (dataContext == null)
            {
                // Int32.MaxValue seconds means commands effectively never time out.
                dataContext = new ExtendedPOS9531(connectionString,  Headers) { CommandTimeout = Int32.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #region Inserts, Updates, Deletes, Queries

		/// <summary>
        /// Pega o ChangeSet atual da thread
		/// Método publico
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
			return this.currentChangeSet;
        }
		/// <summary>
        /// Pega a EDM atual da thread
		/// Método publico
        /// </summary>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return (POS9531)this.ObjectContext;
        }

		/// <summary>
        /// Adiciona mudanças de negócio feitas ao ChangeSet.
		/// Método publico
        /// </summary>
        [Ignore()]
		public  void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
		}

        /// <summary>
        /// Salva as alterações pendentes desse DomainService para a base de dados.
		/// Método publico
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
			// The operation is converted by enum member name, so ChangeOperation and
			// DomainOperation must share names or Enum.Parse throws ArgumentException.
			ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
			};

            this.Initialize(context);
			this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Salva as alterações pendentes desse DomainService para a base de dados.
		/// Método publico
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list order, 0 to n-1.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
					(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

			}

			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
        }

		/// <summary>
		/// Método para salvar customizado.
		/// Chama o método SaveChanges do EDM.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

        #endregion

		#region Transaction

		/// <summary>
		/// Returning false here makes Submit return false without persisting or opening a
		/// transaction.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var associationFound = false;

            // Only entries whose runtime type is exactly Filiais, not a subclass, and that came
            // with no association data are adjusted.
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Filiais && e.Entity.GetType().Name == "Filiais" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                if ((entry.Entity as Filiais).AdjustHierarchyForSaving(entry, changeSet))
                {
                    associationFound = true;
                }
            }

            if (associationFound)
            {
                // The ChangeSet is rebuilt over the same entries so it reflects the associations
                // the adjustment set on them.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

		/// <summary>
		/// Configura uma série de inserções, atualizações e exclusões a serem enviadas para a base de dados.
		/// </summary>
		/// <param name="changeSet">Contém uma coleção de inserções, atualizações e exclusões das entidades que fazem parte dessa mesma alteração de entidades.</param>
		/// <returns>True caso a persistência dos dados tenha ocorrido com sucesso.</returns>
		public override bool Submit(ChangeSet changeSet)
		{
			bool hasTransaction = false;
			try
			{
                // The hierarchy is adjusted before anything else, and currentChangeSet keeps the
                // adjusted set, so GetChangeSet returns the same set that gets persisted.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
					return false;

				this.OnSavingChanges(changeSet);
				hasTransaction = base.Submit(changeSet);

				// transactionScope is set only in PersistChangeSet, so it is null when base.Submit
				// stopped before persisting. Complete is reached only with no errors; any other
				// path disposes the scope uncompleted, which rolls the transaction back.
				if (!changeSet.HasError && this.transactionScope.IsNull() == false)
				{
					object pkValue = null;
					object tempValue = null;
					string pkName = String.Empty;

					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						//Var used if need control keys
						if (_controlKeyMapping)						
						{
							// Only the first key property is mapped, so composite keys contribute
							// one part only. Insert, update and delete entries are all mapped; for
							// non-inserts TempValue and RealValue are normally equal.
							pkName = entry.Entity.GetType().GetKeyProperties().First();
							tempValue = entry.Entity.GetPropertyValue(pkName);
						}

						//if need refresh keys
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							(entry.Entity as Entity).RefreshKeys();

						//if need control keys
						if (_controlKeyMapping)						
						{
							// tempValue was read before RefreshKeys and pkValue after it, so this
							// order pairs the client's temporary key with the one the database
							// assigned. Moving either read across RefreshKeys breaks the mapping.
							pkValue = entry.Entity.GetPropertyValue(pkName);							
							_keyMappings.Add(new DataKeyMapping { 
								EntityTypeName = entry.Entity.GetType().FullName, 
								RealValue = pkValue, 
								TempValue = tempValue});
						}
					}

					this.OnTransactedChanges(changeSet);
					transactionScope.Complete();

				}
			}
			catch (Exception ex)
			{
				// Every failure, including a rollback, reaches the caller as DomainException with
				// the original message.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing and clearing here keeps every Submit from reusing a scope left over
				// from an earlier call.
				if (!this.transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			this.OnSavedChanges(changeSet);
			return hasTransaction;
		}

        #endregion

		/// <summary>
		/// Cria uma ChangeSet persistente e a coloca na fila para revisão, para submissão posterior ao back-end.
		/// </summary>
		/// <returns>Retorna true caso a operação seja concluída com sucesso.</returns>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction when one exists, so the commit is then decided
			// by the outer scope. Submit completes this scope after reading the refreshed keys.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
			{
				IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
			});
			
            this.OnTransactingChanges(base.ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}

		#region GetMetaData methods

        /// <summary>
        /// Pega informacoes sobre as entidades relacionadas a essa entidade.
        /// Método publico
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
		/// <summary>
        /// Pega informacoes sobre as entidades relacionadas a essa entidade.
		/// Método publico
        /// </summary>
        [Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
        {
			List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

			// All three entries depend on the Filiais name, so asking for LojasVarejo or
			// LojaTerminais directly returns an empty serialized list. ParentClassName gives the
			// tree Filiais > LojasVarejo > LojaTerminais.
			if(entityName.InList("Beltaro.ETL9001.BO.LjEtlFiliais.Filiais"))
			{ 
				entities.Add(new BeltaroEntityReferenceInfo {
					ClassName = "Filiais",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlFiliais",
					ParentClassName = null,
					DisplayName = "Filiais",
					ClearMethodName = "ClearFiliais",  
					QueryMethodName = "GetPagedFiliais",
					CountingMethodName = "GetFiliaisCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlFiliais.Filiais").GetFunctionalPoints(false)
				});
			}

			if(entityName.InList("Beltaro.ETL9001.BO.LjEtlFiliais.Filiais"))
			{ 
				entities.Add(new BeltaroEntityReferenceInfo {
					ClassName = "LojasVarejo",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlFiliais",
					ParentClassName = "Filiais",
					DisplayName = "LojasVarejo",
					ClearMethodName = "ClearLojasVarejo",  
					QueryMethodName = "GetPagedLojasVarejo",
					CountingMethodName = "GetLojasVarejoCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlFiliais.LojasVarejo").GetFunctionalPoints(false)
				});
			}

			if(entityName.InList("Beltaro.ETL9001.BO.LjEtlFiliais.Filiais"))
			{ 
				entities.Add(new BeltaroEntityReferenceInfo {
					ClassName = "LojaTerminais",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlFiliais",
					ParentClassName = "LojasVarejo",
					DisplayName = "LojaTerminais",
					ClearMethodName = "ClearLojaTerminais",  
					QueryMethodName = "GetPagedLojaTerminais",
					CountingMethodName = "GetLojaTerminaisCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlFiliais.LojaTerminais").GetFunctionalPoints(false)
				});
			}


            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }
		#endregion

        #region Queries
        
		/// <summary>
        /// Clears Filiais.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Filiais> ClearJsonFiliais()
        {
            return this.ClearFiliais();
        }
        /// <summary>
        /// Clears Filiais.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Filiais> ClearFiliais()
        {
			// The template holds one Filiais with one LojasVarejo holding one LojaTerminais, so a
			// screen receives every level already populated.
			List<Filiais> entities = new List<Filiais>();
			entities.Add(new Filiais());
			entities[0].LojasVarejoList = new List<LojasVarejo>();
			((List<LojasVarejo>)entities[0].LojasVarejoList).Add(new LojasVarejo());
			entities[0].LojasVarejoList.First().LojaTerminaisList = new List<LojaTerminais>();
			((List<LojaTerminais>)entities[0].LojasVarejoList.First().LojaTerminaisList).Add(new LojaTerminais());
			return entities;
        }
		/// <summary>
        /// Clears LojasVarejo.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojasVarejo> ClearJsonLojasVarejo()
        {
            return this.ClearLojasVarejo();
        }
        /// <summary>
        /// Clears LojasVarejo.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojasVarejo> ClearLojasVarejo()
        {
			List<LojasVarejo> entities = new List<LojasVarejo>();
			entities.Add(new LojasVarejo());
			entities[0].LojaTerminaisList = new List<LojaTerminais>();
			((List<LojaTerminais>)entities[0].LojaTerminaisList).Add(new LojaTerminais());
			return entities;
        }
		/// <summary>
        /// Clears LojaTerminais.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTerminais> ClearJsonLojaTerminais()
        {
            return this.ClearLojaTerminais();
        }
        /// <summary>
        /// Clears LojaTerminais.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTerminais> ClearLojaTerminais()
        {
			List<LojaTerminais> entities = new List<LojaTerminais>();
			entities.Add(new LojaTerminais());
			return entities;
        }
        #endregion
        #region Json_Methods

        /// <summary>
        /// Retorna as Filiais.
		/// Método publico
        /// </summary>
        [Query(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorization]
        [FiliaisQueryCustomAuthorizationAuto]
        public IQueryable<Filiais> GetJsonFiliais()
        {
            return this.GetFiliais();
        }
        #endregion

    }
}
#pragma warning restore 1591
