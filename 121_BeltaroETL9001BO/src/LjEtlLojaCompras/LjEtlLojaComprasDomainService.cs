/*
 * Exposes wLojaCompra and LojaCompra entities as a client-accessible domain service over the
 * POS9503 Entity Framework context, and saves them in one transaction. Submit first adjusts entity
 * hierarchies, then calls the base submit, whose PersistChangeSet override opens the
 * TransactionScope that Submit later completes or disposes. After a save with no errors, inserted
 * keys are refreshed, optional temp-to-real key pairs are recorded for SaveEntities, and each
 * wLojaCompra change is mirrored as a Compras change. Those Compras changes are saved by a second
 * service instance that shares this object context, inside the same open scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using System.Data.Objects;
using System.Transactions;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	[LjEtlLojaComprasDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaComprasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class LjEtlLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, IDataServiceContext {
		
		/// <summary>
		/// True only while SaveEntities is running; it makes Submit record a temporary-to-real key
		/// pair for every saved entry.
		/// </summary>
		private bool _controlKeyMapping;
		
		/// <summary>
		/// Uses the default connection string of the entities.
		/// </summary>
		public LjEtlLojaComprasDomainService()
			 : this("",null,null)	{
		}
		
		/// <summary>
		/// Specify the connection string to use to connect to the database.
		/// </summary>
		public LjEtlLojaComprasDomainService(string connectionString)
			 : this(connectionString,null,null)	{
		}
		
		/// <summary>
		/// Copied onto every nested service instance this class creates, so they all carry the same
		/// flag.
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// Passed to ExtendedPOS9503 when the context is created lazily, and handed on to nested
		/// service instances.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		public LjEtlLojaComprasDomainService(Dictionary<string, string> headers)
			 : this("", null, headers)	{
		}
		
		public LjEtlLojaComprasDomainService(Beltaro.POS9503.EDM.POS9503 dataContext, Dictionary<string, string> headers)
			 : this("", dataContext, headers)	{
		}
		
		/// <summary>
		///  Specify the connection string and ObjectContext to use in the
		///  methods defined in this class.
		/// </summary>
		public LjEtlLojaComprasDomainService(string connectionString, Beltaro.POS9503.EDM.POS9503 dataContext, Dictionary<string, string> headers) { 
			// A null dataContext is allowed; CreateObjectContext then builds one from
			// connectionString on first use.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		
		#region [+] Key Mappings
		
		/// <summary>
		/// Filled by Submit and cleared at the start of each SaveEntities call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
			
			// An empty input returns null, not an empty list, and leaves the mapping state
			// untouched.
			if (changeSetEntries.Count == 0) return null;
			
			this._keyMappings.Clear();
			this._controlKeyMapping = true;
			
			ChangeSet changeSet = new ChangeSet(changeSetEntries);
			
			// Runs the Submit override below, which reads _controlKeyMapping while it walks the
			// change set.
			this.Submit(changeSet);
			
			this._controlKeyMapping = false;
			
			// Returns the field itself, not a copy, so the next SaveEntities call empties a list a
			// caller may still hold.
			return this._keyMappings;
		}

		#endregion
		
		#region "Metadata Mangagement"
		
		private bool _isInitialized = false;

		/// <summary>
		/// Initializes the domain service only once.
		/// </summary>
		public override void Initialize(DomainServiceContext context) {
			
			// Only the first call per instance runs base initialization and installs the
			// authorization context; later calls do nothing.
			if (this._isInitialized == false) { // Controls this 'hack' because some versions of
												// business libraries have an internal exception
												// > "Cannot add service context more than one time."
			
				base.Initialize(context);
				
				// Authorization decisions go through a provider that wraps this service instance.
				base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaComprasServiceProvider(this));
				
				this._isInitialized = true;
			}
		}

		#endregion
		
		#region "Data Mangagement"
		
		private Beltaro.POS9503.EDM.POS9503 dataContext;
		private string connectionString;
		
		protected override Beltaro.POS9503.EDM.POS9503 CreateObjectContext() {
			
			// An injected context is reused as is. Nested services built with GetEDM() therefore
			// share this context and its pending changes.
			if (this.dataContext == null) {
				this.dataContext = new ExtendedPOS9503(this.connectionString, this.Headers);
				((ExtendedPOS9503)this.dataContext).CommandTimeout = int.MaxValue;
				this.dataContext.RefreshMetadata();
			}
			
			return this.dataContext;
		}
		
		[Ignore()]
		public ChangeSet GetChangeSet() {
			// Null until Submit has run; afterwards it holds the change set as returned by
			// AdjustHierarchyForSaving.
			return this.currentChangeSet;
		}
		
		[Ignore()]
		public Beltaro.POS9503.EDM.POS9503 GetEDM() {
			return this.ObjectContext;
		}
		
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
			
			// A wLojaCompra is never applied directly. It is turned into Compras changes, and a
			// nested service applies and saves each one immediately.
			if (changedEntity is wLojaCompra) {
				List<EntityChange> representations = this.GetRepresentations((wLojaCompra)changedEntity, originalEntity as wLojaCompra, operation);
				LjEtlLojaComprasDomainService service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
				foreach (var change in representations.Where(e => e.Mark == "serviceContext0").ToList()) {
					service.AddCustomChanges(change.Entity, change.Original, operation);
					service.SaveCustomChanges();
					// Only inserts call RefreshKeys, because only the insert change built by
					// GetRepresentations carries a Representation back-reference and a Pedido
					// entry in KeysForRefresh.
					if (operation == ChangeOperation.Insert) change.RefreshKeys();
				}
			} else {
				// Any other entity type is applied straight to this service's ObjectContext;
				// nothing is saved until SaveCustomChanges or a submit runs.
				changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
			}
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
			
			// ChangeOperation is mapped to DomainOperation by enum name via Enum.Parse, so a name
			// with no DomainOperation member throws ArgumentException.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
				(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			
			// Calls base.Initialize directly, bypassing the once-only guard in the override and
			// leaving AuthorizationContext unset.
			base.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges) {
			
			// An empty list returns early without initializing or submitting.
			if (entityChanges.Count == 0) return;
			
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++) {
				// Entry ids are the list indexes 0 to n-1, so they are unique within this change
				// set.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
					(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			base.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore()]
		public void SaveCustomChanges() {
			// AcceptAllChangesAfterSave resets tracked entity states after a successful save.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}
		
		/// <summary>
		/// Returning false here makes Submit return false before anything is saved.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet) {
			return true;
		}
		
		private void OnSavingChanges(ChangeSet changeSet) {
		}

		private void OnSavedChanges(ChangeSet changeSet) {
		}
		
		private void OnTransactingChanges(ChangeSet changeSet) {
		}
		
		private void OnTransactedChanges(ChangeSet changeSet) {
		}

		#endregion
		
		#region "Hierarchy Control"
		
		/// <summary>
		/// Lets each plain LojaCompra or wLojaCompra entry reshape the change set before saving.
		/// Only entries whose runtime type name matches exactly (derived types are excluded) and
		/// that have no associations or original associations are considered.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
			
			bool adjusted = false;
			
			// ToList takes a snapshot, so entries added by AdjustHierarchyForSaving are not
			// visited in this loop.
			var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaCompra && e.Entity.GetType().Name == "LojaCompra" && e.Associations == null && e.OriginalAssociations == null).ToList();
			
			foreach (var entry in entries) {
				if (((LojaCompra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) adjusted = true;
			}
			
			entries = changeSet.ChangeSetEntries.Where(e => e.Entity is wLojaCompra && e.Entity.GetType().Name == "wLojaCompra" && e.Associations == null && e.OriginalAssociations == null).ToList();
			
			foreach (var entry in entries) {
				if (((wLojaCompra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) adjusted = true;
			}
			
			// If any entity reports an adjustment, a new ChangeSet is built from the same entry
			// collection. For example, when one of three LojaCompra entries returns true, the new
			// set is built from the entries as they are after that call; if none returns true, the
			// original set is returned unchanged.
			if (adjusted) return new ChangeSet(changeSet.ChangeSetEntries);
			else return changeSet;
		}
		#endregion
		
		#region [+] Submit Methods
		
		ChangeSet currentChangeSet;
		/// <summary>
		/// Opened in PersistChangeSet during base.Submit and completed or disposed in Submit. A
		/// non-null value after base.Submit means persistence was reached.
		/// </summary>
		private TransactionScope transactionScope;
		
		#region [-] Submit
		public override bool Submit(ChangeSet changeSet) {
			
			Boolean result = false;
			
			try {
				
				// Both the local variable and currentChangeSet are given the adjusted set, so
				// everything that follows and GetChangeSet see the same instance.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				// Request authorization to save entities
				if (this.OnValidatingChanges(changeSet) == false) return false;

				// Prepare the entities to be saved
				this.OnSavingChanges(changeSet);

				// Save all entities
				result = base.Submit(changeSet);
				
				// Refresh the temporary key to return to the client the calculated real value
				if (!changeSet.HasError && !this.transactionScope.IsNull()) {
					
					// These values carry over between iterations. With key mapping off, keyName
					// stays empty and neither is read.
					object realValue = null, tempValue = null;
					String keyName = String.Empty;
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
						
						if (this._controlKeyMapping) {
							
							// Only the first key property is mapped. First() throws for a type
							// with no key properties, and the catch below rewraps that error.
							keyName = ((string)changeSetEntry.Entity.GetType().GetKeyProperties().First());
							// The value is read before RefreshKeys and again after it. An inserted
							// entity sent with temporary key -1 that the database assigns 42
							// yields the mapping {TempValue = -1, RealValue = 42}.
							tempValue = changeSetEntry.Entity.GetPropertyValue(keyName);
						}
						
						// Only inserted instances of Beltaro.Data.Entity refresh their keys;
						// updates and deletes keep their values.
						if ((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)) {
							
							((Entity)changeSetEntry.Entity).RefreshKeys();
						}
						
						if (this._controlKeyMapping) {
							realValue = changeSetEntry.Entity.GetPropertyValue(keyName);
							// One mapping is added for every entry, not just inserts. For updates
							// and deletes TempValue equals RealValue.
							this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}
					
					// Runs before Complete, so the Compras representations share the transaction.
					// An exception here skips Complete and the scope rolls back when it is
					// disposed.
					this.SaveAllRepresentations();
					
					this.OnTransactedChanges(changeSet);

					this.transactionScope.Complete();
				}
			} catch (Exception error) {
				// The new DomainException keeps the original message and its InnerException, but
				// not the caught exception itself.
				throw new DomainException(error.Message, error.InnerException);
			} finally {
				// Disposing a scope that was not completed rolls the transaction back. Setting the
				// field to null stops the next Submit from seeing a stale scope.
				if (!this.transactionScope.IsNull()) {
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
			// Reached after disposal, also when the change set has errors; it is skipped only when
			// an exception propagates.
			this.OnSavedChanges(changeSet);
			
			return result;
		}
		#endregion
		#region [-] PersistChangeSet
		/// <summary>
		/// base.Submit calls this method. The Required scope at ReadCommitted is opened here and
		/// stays open after returning, so Submit's key refresh and representation saves run in the
		/// same transaction.
		/// </summary>
		protected override bool PersistChangeSet() {
			
			transactionScope = new TransactionScope(
										TransactionScopeOption.Required,
										new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			
			this.OnTransactingChanges(this.ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}
		#endregion
		
		#endregion
		
		#region [+] Behavior Patch
		
		[Ignore()]
		private void SaveAllRepresentations() {
			
			#region [+] Variables

			List<EntityChange> entityChanges = new List<EntityChange>();
			#endregion
			
			#region [+] Add Custom Changes
			SaveBufferRepresentationsOfwLojaCompra(entityChanges);
			#endregion
			
			#region [+] Save Representations
			// If there is no changes...
			if (entityChanges.Count == 0) return;

			// Create a service to control the application
			LjEtlLojaComprasDomainService service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

			// Apply changes..
			service.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext0").ToList());
			
			// Refresh the temporary keys
			foreach (EntityChange change in entityChanges)	change.RefreshKeys();

			#endregion
		}
		
		[Ignore()]
		private void SaveBufferRepresentationsOfwLojaCompra(List<EntityChange> entityChanges) {
			wLojaCompra entity;
			// Exact type-name match, so instances of derived types are not mirrored here.
			foreach (var changeSetEntry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is wLojaCompra && e.Entity.GetType().Name == "wLojaCompra")) {
				entity = (wLojaCompra)changeSetEntry.Entity;
				// An original is passed only for updates; inserts, deletes and None get null.
				entityChanges.AddRange(this.GetRepresentations(entity, (this.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? this.ChangeSet.GetOriginal(entity) : null), this.ChangeSet.GetChangeOperation(entity)));
			}
		}
		
		[Ignore()]
		private List<Beltaro.Data.EntityChange> GetRepresentations(wLojaCompra entity, wLojaCompra original, ChangeOperation operation) {
			
			List<Beltaro.Data.EntityChange> entityChanges = new List<Beltaro.Data.EntityChange>();
			
			switch (operation) {
				
				case ChangeOperation.None:
					
					Compras representation = new Compras() {
						    CondicaoPgto = entity.CondicaoPgto,
						    DataAprovacao = entity.ConfirmacaoFornecedor,
						    DataParaTransferencia = entity.DataParaTransferencia,
						    Desconto = entity.Desconto,
						    Emissao = entity.Emissao,
						    Encargo = entity.Encargo,
						    FiltroRep = entity.FiltroRep,
						    Fornecedor = entity.Fornecedor,
						    Pedido = entity.Pedido,
						    PedidoFornecedor = entity.PedidoFornecedor,
						    TabelaRep = entity.TabelaRep,
						    TotValorEntregar = entity.ValorEntregar,
						    TotValorOriginal = entity.ValorOriginal
					};
					
					// A None operation becomes an Update whose Entity and Original are the same
					// Compras object.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = representation, Original = representation, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
					break;
				case ChangeOperation.Delete:
					
					Compras representation1 = new Compras() {
						    CondicaoPgto = entity.CondicaoPgto,
						    DataAprovacao = entity.ConfirmacaoFornecedor,
						    DataParaTransferencia = entity.DataParaTransferencia,
						    Desconto = entity.Desconto,
						    Emissao = entity.Emissao,
						    Encargo = entity.Encargo,
						    FiltroRep = entity.FiltroRep,
						    Fornecedor = entity.Fornecedor,
						    Pedido = entity.Pedido,
						    PedidoFornecedor = entity.PedidoFornecedor,
						    TabelaRep = entity.TabelaRep,
						    TotValorEntregar = entity.ValorEntregar,
						    TotValorOriginal = entity.ValorOriginal
					};
					
					// A delete is built from the entity's current values and has no original.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = representation1, Original = null, Operation = ChangeOperation.Delete, Representation = null, Mark = "serviceContext0" });
					break;
				case ChangeOperation.Insert:
					
					Compras representation2 = new Compras() {
						    CondicaoPgto = entity.CondicaoPgto,
						    DataAprovacao = entity.ConfirmacaoFornecedor,
						    DataParaTransferencia = entity.DataParaTransferencia,
						    Desconto = entity.Desconto,
						    Emissao = entity.Emissao,
						    Encargo = entity.Encargo,
						    FiltroRep = entity.FiltroRep,
						    Fornecedor = entity.Fornecedor,
						    Pedido = entity.Pedido,
						    PedidoFornecedor = entity.PedidoFornecedor,
						    TabelaRep = entity.TabelaRep,
						    TotValorEntregar = entity.ValorEntregar,
						    TotValorOriginal = entity.ValorOriginal
					};
					
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = representation2, Original = null, Operation = ChangeOperation.Insert, Representation = entity, Mark = "serviceContext0" });
					
					// At this point the list holds only the single insert change, so only that
					// change gets the Pedido-to-Pedido key entry.
					foreach (Beltaro.Data.EntityChange change in entityChanges)
						change.KeysForRefresh.Add("Pedido", "Pedido");
					
					break;
				case ChangeOperation.Update:
					
					Compras representation3 = new Compras() {
						    CondicaoPgto = entity.CondicaoPgto,
						    DataAprovacao = entity.ConfirmacaoFornecedor,
						    DataParaTransferencia = entity.DataParaTransferencia,
						    Desconto = entity.Desconto,
						    Emissao = entity.Emissao,
						    Encargo = entity.Encargo,
						    FiltroRep = entity.FiltroRep,
						    Fornecedor = entity.Fornecedor,
						    Pedido = entity.Pedido,
						    PedidoFornecedor = entity.PedidoFornecedor,
						    TabelaRep = entity.TabelaRep,
						    TotValorEntregar = entity.ValorEntregar,
						    TotValorOriginal = entity.ValorOriginal
					};
					
					// If no original is supplied, the update goes out with a null Original.
					Compras representation4 = original == null ? null : new Compras() {
						    CondicaoPgto = original.CondicaoPgto,
						    DataAprovacao = original.ConfirmacaoFornecedor,
						    DataParaTransferencia = original.DataParaTransferencia,
						    Desconto = original.Desconto,
						    Emissao = original.Emissao,
						    Encargo = original.Encargo,
						    FiltroRep = original.FiltroRep,
						    Fornecedor = original.Fornecedor,
						    Pedido = original.Pedido,
						    PedidoFornecedor = original.PedidoFornecedor,
						    TabelaRep = original.TabelaRep,
						    TotValorEntregar = original.ValorEntregar,
						    TotValorOriginal = original.ValorOriginal
					};
					
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = representation3, Original = representation4, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
					break;
			}
			
			return entityChanges;
		}
		#endregion
		
		#region [+] Schema
		
		/// <summary>
		/// HasSideEffects = false lets clients call this as a read-only invoke; it simply returns
		/// GetMetaData for the given entity name.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName) {
			return this.GetMetaData(entityName);
		}
		#endregion
	}
}
