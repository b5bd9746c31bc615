/*
 * Submits change sets of sale payment entities (LojaVendaPgto and related types) to a POS9502
 * Entity Framework context inside a transaction, and reports entity metadata. Submit first
 * rebuilds the operation tree from root LojaVendaPgto entries, then runs per-entity saving hooks
 * and calls the base Submit, which in turn calls PersistChangeSet to open the TransactionScope. If
 * no entry has errors and the scope exists, Submit refreshes keys of inserted entities, completes
 * the scope and always disposes it. SaveEntities turns on a mode in which Submit also records each
 * entity's temporary and real key. The metadata methods return a serialized description of the
 * entity tree.
 */
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Schema;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Esta classe fornece uma interface e as operações de domínio para o namespace LjEtlLojaVendaPgto
	/// </summary>
	[LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		/// <summary>
		/// Set to true only while SaveEntities runs its Submit; when true, Submit records a
		/// DataKeyMapping for every change set entry.
		/// </summary>
		private bool _controlKeyMapping = false;
		
		/// <summary>
		/// Either supplied by a constructor or created once by CreateObjectContext, then reused for
		/// the life of the service.
		/// </summary>
		private POS9502 dataContext;
		private string connectionString;
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set after AdjustHierarchyForSaving, assigned before any hook runs, so
		/// that code calling GetChangeSet during the save sees the adjusted set.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Created by PersistChangeSet, completed by Submit only when the save has no errors, then
		/// disposed and set to null in Submit's finally block; disposing it without Complete rolls
		/// the transaction back.
		/// </summary>
		private TransactionScope transactionScope;
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// These constructors all delegate to the three-argument constructor, passing an empty
		/// connection string and/or null for the missing context and headers.
		/// </summary>
		public LjEtlLojaVendaPgtoDomainService() : this("", null, null) { }
		public LjEtlLojaVendaPgtoDomainService(string connectionString) : this(connectionString, null, null) { }
		public LjEtlLojaVendaPgtoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
		public LjEtlLojaVendaPgtoDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		/// <summary>
		/// The same list instance is cleared and refilled on each SaveEntities call, so a list
		/// returned by an earlier call is emptied by the next one.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		public LjEtlLojaVendaPgtoDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

        [System.ServiceModel.DomainServices.Server.Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty input returns null rather than an empty list, and Submit is not called.
			if (changeSetEntries.Count == 0)
				return null;

			this._keyMappings.Clear();
			this._controlKeyMapping = true;

			Submit(new ChangeSet(changeSetEntries));

			this._controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// SubmitData calls Initialize on every call, so the flag keeps the base initialization and
		/// the AuthorizationContext from being set up more than once per instance.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaVendaPgtoServiceProvider(this));
				_isInitialized = true;
			}
		}

		protected override POS9502 CreateObjectContext()
		{
			if (dataContext == null)
			{
                // CommandTimeout of Int32.MaxValue lets long ETL commands run without a practical
                // timeout; the connection string and Headers from the constructor are passed to
                // the new context.
                dataContext = new ExtendedPOS9502(this.connectionString, Headers) { CommandTimeout = Int32.MaxValue };
				dataContext.RefreshMetadata();
			}
			return dataContext;
		}

		/// <summary>
		/// Esta operação retorna o registro da transação atual. Necessário para que seja substituídos os valores temporários (negativos) pelos valores reais dapós INSERT.
		/// </summary>
		/// <returns>Objeto ChangeSet correspondente ao registro da transação atual.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Esta operação retorna a instância do EDM que está em uso pelo serviço. Necessário para o correto funcionamento do lookup.
		/// </summary>
		/// <returns>Instância do EDM corrente.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
		public POS9502 GetEDM()
		{
			// Reading ObjectContext makes the base class obtain the context through
			// CreateObjectContext, so this returns the same instance the service saves with.
			return this.ObjectContext;
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] csEntries = new ChangeSetEntry[1];
			// The ChangeOperation value is turned into a DomainOperation by matching its name, so
			// Enum.Parse throws if the name has no counterpart; the single entry gets id 0.
			csEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

			// Initialize must run before Submit so the authorization context is in place; the
			// guard in Initialize makes repeated calls harmless.
			Initialize(context);
			Submit(new ChangeSet(csEntries));
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization, so nothing is submitted.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> csEntries = new List<ChangeSetEntry>();

			// Each entry's id is its index in entityChanges, and the operation is mapped by name
			// as in the single-entity overload.
			for (int i = 0; i < entityChanges.Count; i++)
				csEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
				
			Initialize(context);
			Submit(new ChangeSet(csEntries));
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public void SaveCustomChanges() 
		{
			// Saves directly through the context, outside Submit, so no hierarchy adjustment,
			// saving hooks, transaction scope or key mapping is applied here.
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Always returns true, so Submit never stops at this check.
			return true;
		}

        private void OnSavingChanges(ChangeSet changeSet)
		{
            // The hooks run grouped by type in a fixed order: all LojaVendaPgto entries, then
            // LojaVendaVendedores, LojaVendaTroca and LojaVendaProduto; entries of any other type
            // get no hook here. Each hook receives this service and the entry's change operation.
            foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPgto))
				((LojaVendaPgto)csEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(csEntry.Entity));

            foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaVendedores))
				((LojaVendaVendedores)csEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(csEntry.Entity));

            foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaTroca))
				((LojaVendaTroca)csEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(csEntry.Entity));

            foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaProduto))
				((LojaVendaProduto)csEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(csEntry.Entity));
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
        /// Ajusta a árvore de operações para adequá-la à estrutura esperada pelo EF.
        /// </summary>
        /// <param name="changeSet">Registros alterados a serem submetidos ao banco de dados.</param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // A root is an entry whose runtime type is exactly LojaVendaPgto (the Name check
            // excludes derived types) and which carries no current or original associations.
            List<ChangeSetEntry> roots = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPgto && e.Entity.GetType().Name == "LojaVendaPgto" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry root in roots)
            {
                if (((LojaVendaPgto)root.Entity).AdjustHierarchyForSaving(root, changeSet))
                    adjusted = true;
            }

            // Only when at least one root reports a change is a new ChangeSet built from the same
            // entries; otherwise the original instance is returned unchanged.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

		/// <summary>
		/// Submete o conjunto de alterações para a base de dados.
		/// </summary>
		/// <param name="changeSet">Registros alterados a serem submetidos ao banco de dados.</param>
		/// <returns></returns>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitted = false;

			try
			{
				// The adjusted set replaces the local parameter too, so validation, hooks, the
				// base Submit and key refreshing all work on it.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);

				// The base Submit runs authorization, validation and execution of the entries and,
				// when those succeed, calls PersistChangeSet, which creates transactionScope.
				submitted = base.Submit(changeSet);

				// If PersistChangeSet was never reached, transactionScope is null and this block
				// is skipped, so keys are not refreshed and nothing is completed.
				if ((!changeSet.HasError) && (!transactionScope.IsNull()))
				{
					object realValue = null;
					object tempValue = null;
					string field = string.Empty;
					foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries)
					{
						if (this._controlKeyMapping)
						{
							// Only the first key property is used, so for a composite key the
							// mapping holds the first key column alone; the value is read before
							// RefreshKeys replaces it.
							field = csEntry.Entity.GetType().GetKeyProperties().First();
							tempValue = csEntry.Entity.GetPropertyValue(field);
						}

						// Only inserted entities get their keys refreshed; for updates and deletes
						// the recorded TempValue and RealValue are the same.
						if ((csEntry.Entity is Entity) &&
							(changeSet.GetChangeOperation(csEntry.Entity) == ChangeOperation.Insert))
							((Entity)csEntry.Entity).RefreshKeys();

						if (this._controlKeyMapping)
						{
							realValue = csEntry.Entity.GetPropertyValue(field);

							// A mapping is added for every entry, not only inserts. Example: an
							// inserted LojaVendaPgto sent with temporary key -1 and stored with
							// key 57 gives TempValue -1 and RealValue 57.
							this._keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = csEntry.Entity.GetType().FullName,
								RealValue = realValue,
								TempValue = tempValue
							});
						}
					}

                    OnTransactedChanges(changeSet);

					// Marks the transaction to commit; the commit happens when the scope is
					// disposed in the finally block.
					transactionScope.Complete();
				}
			}
			catch (System.Exception ex)
			{
				// Any exception, including one from a hook or from Complete, is rethrown as a
				// DomainException that carries the original message and the original's inner
				// exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs whether or not the save succeeded; a scope not completed above is rolled
				// back by Dispose, and nulling it means the next Submit starts without a stale
				// scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown and validation did not return false.
			OnSavedChanges(changeSet);

			return submitted;
		}

		protected override bool PersistChangeSet()
		{
            // Required joins an ambient transaction when one exists, otherwise starts a new one,
            // using ReadCommitted isolation.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

			// The base method saves the context's changes; it runs inside the scope just created,
			// and the outcome is decided later by Submit.
			bool submitted = base.PersistChangeSet();

			return submitted;
		}

        /// <summary>
		/// Obtém um JSon contendo os metadados da Entidade informada, incluindo os membros pertencentes à ela.
		/// </summary>
		/// <param name="entityName">Nome da Entidade a qual serão retornadas as informações.</param>
		/// <returns>Lista serializada em JSon das classes encontradas na busca sob a Entidade informada.</returns>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// Returns exactly what GetMetaData returns for the same name.
			return GetMetaData(entityName);
		}
		
		/// <summary>
		/// Obtém uma lista contendo os metadados da Entidade informada, incluindo os membros pertencentes à ela..
		/// </summary>
		/// <param name="entityName">Nome da Entidade a qual serão retornadas as informações.</param>
		/// <returns>Lista serializada das classes encontradas na busca sob a Entidade informada.</returns>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
            // Each block below compares entityName with a full type name. Passing the full name of
            // LojaVendaPgto adds twelve entries forming a tree through ParentClassName; passing
            // that of LojaEventosLog adds one; any other name leaves the list empty, and the empty
            // list is still serialized and returned.
            List<BeltaroEntityReferenceInfo> mRefEntity = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaPgto",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = null,
					DisplayName = "LojaVendaPgto",
					ClearMethodName = "ClearLojaVendaPgto",
					QueryMethodName = "GetPagedLojaVendaPgto",
					CountingMethodName = "GetLojaVendaPgtoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto").GetFunctionalPoints(false)
				});

            // ParentClassName links each entry to its parent in the tree: here LojaVendaParcelas
            // hangs under the root LojaVendaPgto.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaParcelas",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaPgto",
					DisplayName = "LojaVendaParcelas",
					ClearMethodName = "ClearLojaVendaParcelas",
					QueryMethodName = "GetPagedLojaVendaParcelas",
					CountingMethodName = "GetLojaVendaParcelasCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaParcelas").GetFunctionalPoints(false)
				});

            // LojaVendaDadosCartao and, next, LojaVendaParcelasMfe are children of
            // LojaVendaParcelas, one level below the root.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaDadosCartao",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaParcelas",
					DisplayName = "LojaVendaDadosCartao",
					ClearMethodName = "ClearLojaVendaDadosCartao",
					QueryMethodName = "GetPagedLojaVendaDadosCartao",
					CountingMethodName = "GetLojaVendaDadosCartaoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaDadosCartao").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaParcelasMfe",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaParcelas",
					DisplayName = "LojaVendaParcelasMfe",
					ClearMethodName = "ClearLojaVendaParcelasMfe",
					QueryMethodName = "GetPagedLojaVendaParcelasMfe",
					CountingMethodName = "GetLojaVendaParcelasMfeCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaParcelasMfe").GetFunctionalPoints(false)
				});

            // LojaVenda is a second child of the root; the vendedores, troca, produto and promocao
            // entries below hang from it.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVenda",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaPgto",
					DisplayName = "LojaVenda",
					ClearMethodName = "ClearLojaVenda",
					QueryMethodName = "GetPagedLojaVenda",
					CountingMethodName = "GetLojaVendaCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVenda").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaVendedores",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVenda",
					DisplayName = "LojaVendaVendedores",
					ClearMethodName = "ClearLojaVendaVendedores",
					QueryMethodName = "GetPagedLojaVendaVendedores",
					CountingMethodName = "GetLojaVendaVendedoresCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaVendedores").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaTroca",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVenda",
					DisplayName = "LojaVendaTroca",
					ClearMethodName = "ClearLojaVendaTroca",
					QueryMethodName = "GetPagedLojaVendaTroca",
					CountingMethodName = "GetLojaVendaTrocaCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTroca").GetFunctionalPoints(false)
				});

            // LojaVendaTrocaOrigem and the following LojaVendaTrocaOms hang from LojaVendaTroca, a
            // third level under the root.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaTrocaOrigem",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaTroca",
					DisplayName = "LojaVendaTrocaOrigem",
					ClearMethodName = "ClearLojaVendaTrocaOrigem",
					QueryMethodName = "GetPagedLojaVendaTrocaOrigem",
					CountingMethodName = "GetLojaVendaTrocaOrigemCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOrigem").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaTrocaOms",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaTroca",
					DisplayName = "LojaVendaTrocaOms",
					ClearMethodName = "ClearLojaVendaTrocaOms",
					QueryMethodName = "GetPagedLojaVendaTrocaOms",
					CountingMethodName = "GetLojaVendaTrocaOmsCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOms").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaProduto",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVenda",
					DisplayName = "LojaVendaProduto",
					ClearMethodName = "ClearLojaVendaProduto",
					QueryMethodName = "GetPagedLojaVendaProduto",
					CountingMethodName = "GetLojaVendaProdutoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaProduto").GetFunctionalPoints(false)
				});

            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaPromocao",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVenda",
					DisplayName = "LojaVendaPromocao",
					ClearMethodName = "ClearLojaVendaPromocao",
					QueryMethodName = "GetPagedLojaVendaPromocao",
					CountingMethodName = "GetLojaVendaPromocaoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPromocao").GetFunctionalPoints(false)
				});

            // LojaVendaPromocaoCupom hangs from LojaVendaPromocao, the last entry added for the
            // LojaVendaPgto name.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaVendaPromocaoCupom",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = "LojaVendaPromocao",
					DisplayName = "LojaVendaPromocaoCupom",
					ClearMethodName = "ClearLojaVendaPromocaoCupom",
					QueryMethodName = "GetPagedLojaVendaPromocaoCupom",
					CountingMethodName = "GetLojaVendaPromocaoCupomCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPromocaoCupom").GetFunctionalPoints(false)
				});

            // The only block keyed on LojaEventosLog, whose entry is a root with no parent.
            if (entityName.InList(new string[] { typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaEventosLog).ToString() }))
				mRefEntity.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaEventosLog",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPgto",
                    ParentClassName = null,
					DisplayName = "LojaEventosLog",
					ClearMethodName = "ClearLojaEventosLog",
					QueryMethodName = "GetPagedLojaEventosLog",
					CountingMethodName = "GetLojaEventosLogCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaEventosLog").GetFunctionalPoints(false)
				});

		    // The list is turned into a string by SerializationManager, and the caller receives
		    // that string.
		    return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(mRefEntity);
		}
		
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		public IEnumerable<LojaVendaPgto> ClearJsonLojaVendaPgto()
		{
			// Exposes ClearLojaVendaPgto as a query operation and returns its result unchanged.
			return this.ClearLojaVendaPgto();
		}
	}
}
