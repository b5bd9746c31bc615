/*
 * Runs a domain service over a POS9531 object context for a three-level entity graph:
 * LojaConserto, then LojaConsertoItem, then LojaConsertoItemMotivo. Changes come in as change sets
 * through Submit, SubmitData or SaveEntities. Submit first lets each root LojaConserto entry
 * adjust the set, then calls the base submit, whose PersistChangeSet override opens a
 * ReadCommitted TransactionScope and keeps it in a field. After a persist with no errors, Submit
 * refreshes the keys of inserted entities, optionally records temporary-to-real key pairs, and
 * completes the scope; it disposes and clears the scope in every case. The service also returns
 * serialized entity metadata and blank template entity graphs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.LjEtlLojaConserto;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto {
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Classe DomainService para ser utilizada como referência de desenvolvimento.
	/// </summary>
	[LjEtlLojaConsertoDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	public partial class LjEtlLojaConsertoDomainService {

        /// <summary>
        /// True only while SaveEntities is inside Submit, so that Submit records one key mapping
        /// per entry; other callers skip that work.
        /// </summary>
        private bool _controlKeyMapping = false;
		/// <summary>
		/// Either supplied through the constructor or built on the first CreateObjectContext call,
		/// and reused after that.
		/// </summary>
		private POS9531 dataContext;
		private string connectionString;
		private bool _isInitialized;
		/// <summary>
		/// The change set after hierarchy adjustment, which GetChangeSet returns.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Set by PersistChangeSet and cleared in Submit's finally, so it is non-null only after
		/// the base submit has reached persistence.
		/// </summary>
		private TransactionScope transactionScope;

		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

		#region Construtores

		/// <summary>
		/// The empty connection string matters only if no context is supplied, because
		/// CreateObjectContext then builds one with it.
		/// </summary>
		public LjEtlLojaConsertoDomainService() : this("") { }

        public LjEtlLojaConsertoDomainService(string connectionString) : this(connectionString, null, null) { }

		public LjEtlLojaConsertoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public LjEtlLojaConsertoDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// The arguments are stored without checks; a non-null dataContext makes
        /// CreateObjectContext use it as is.
        /// </summary>
        public LjEtlLojaConsertoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
		}

		#endregion

        /// <summary>
        /// Returns null for an empty list rather than an empty list. Otherwise it returns the
        /// shared _keyMappings instance, so a caller holding an earlier result sees it cleared and
        /// refilled by the next call.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) { return null; }

            _keyMappings.Clear();

            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }

		public override void Initialize(DomainServiceContext context) {
			// SubmitData calls Initialize on every use, so this guard keeps only the first context
			// and authorization setup.
			if (!this._isInitialized) {
				base.Initialize(context);

				base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaConsertoServiceProvider(this));
				this._isInitialized = true;
			}
		}

		/// <summary>
		/// Cria o contexto de objetos utilizado internamente para acesso aos dados da base de dados. Método
		/// obrigatório para classes herdeiras de 'LinqToEntitiesDomainService'.
		/// </summary>
		protected override POS9531 CreateObjectContext() {
			// Only contexts built here get the unlimited command timeout and the RefreshMetadata
			// call.
			if (this.dataContext == null) {
				this.dataContext = new ExtendedPOS9531(this.connectionString, Headers) { CommandTimeout = int.MaxValue };
				this.dataContext.RefreshMetadata();
			}

			return this.dataContext;
		}

		[Ignore]
		public ChangeSet GetChangeSet() {
			return currentChangeSet;
		}

		[Ignore]
		public POS9531 GetEDM() {
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			changedEntity.ApplyChanges(this.ObjectContext, (Entity)originalEntity, (ChangeOperation)operation, null);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			// The operation is converted by name: the ChangeOperation name is parsed as a
			// DomainOperation, and Enum.Parse throws if no member has that name. The single entry
			// gets id 0.
			ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
			// An empty list returns before Initialize and Submit are called.
			if (entityChanges.Count == 0) { return; }
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++) {
				// Entry ids are list positions, so three changes get ids 0, 1 and 2.
				changeSetEntries.Add(new ChangeSetEntry(i, (Entity)entityChanges[i].Entity, (Entity)entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SaveCustomChanges() {
			// Saves straight through the context, outside Submit, so no TransactionScope, key
			// refresh or hooks apply; it pairs with AddCustomChanges, which applies entities onto
			// the same context.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Returning false here would make Submit return false before the base submit runs; as
		/// written, every change set goes on.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool changed = false;

            // Selects entries whose runtime type is exactly LojaConserto (the name check excludes
            // subclasses) and that carry no association data.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where((e) => { return (e.Entity is LojaConserto && e.Entity.GetType().Name == "LojaConserto" && e.Associations == null && e.OriginalAssociations == null); }).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntries) {
                if (((LojaConserto)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet)) {
                    changed = true;
                }
            }

            // When any root reports a change, a new ChangeSet is built from the entry list as it
            // stands, and that set is the one passed on to the base submit.
            if (changed) { 
                changeSet = new ChangeSet(changeSet.ChangeSetEntries); 
            }

            return changeSet; 
        }

		public override bool Submit(ChangeSet changeSet) {
			bool result = false;
            
			try {
                // Stored before the hooks run, so GetChangeSet returns the adjusted set during
                // validation and saving.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) { return false; }

                this.OnSavingChanges(changeSet);
                
                result = base.Submit(changeSet);

				// A null scope means the base submit stopped before persisting. In that case no
				// keys are refreshed and the scope is never completed.
				if (!changeSet.HasError && !ObjectExtension.IsNull(this.transactionScope)) {
					object realValue = null, tempValue = null;
					string primaryKeyName = string.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        
						if (_controlKeyMapping) {
							// Reads the first key property before RefreshKeys. For example, an
							// insert sent with key -1 and stored as 1532 gives TempValue -1 and
							// RealValue 1532; for updates the two values are equal.
							primaryKeyName = changeSetEntry.Entity.GetType().GetKeyProperties().First<string>();
							tempValue = changeSetEntry.Entity.GetPropertyValue(primaryKeyName);
						}
						
						// Only inserts need their keys refreshed, because updates and deletes
						// already carry their stored keys.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert) {
							((Entity)changeSetEntry.Entity).RefreshKeys();
						}

						if (_controlKeyMapping) {
							realValue = changeSetEntry.Entity.GetPropertyValue(primaryKeyName);
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}

					this.OnTransactedChanges(changeSet);
                    
					// Completing here, before the finally block disposes the scope, is what
					// commits the transaction.
					this.transactionScope.Complete();
				}
			} catch (Exception e) {
				// Any failure is rethrown as DomainException with the original message and the
				// original's inner exception, not the original exception itself.
				throw new DomainException(e.Message, e.InnerException);
			} finally {
				// Disposing a scope that was not completed rolls the transaction back, so any
				// failure after PersistChangeSet undoes the save.
				if (!ObjectExtension.IsNull(this.transactionScope)) {
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// Reached only when nothing was thrown, even if result is false.
			this.OnSavedChanges(changeSet);

			return result;
		}

		protected override bool PersistChangeSet() {
			// Required joins an ambient transaction when one exists; otherwise it starts a new
			// ReadCommitted one.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			
			this.OnTransactingChanges(this.ChangeSet);
			
			bool result = base.PersistChangeSet();
			return result;
		}

		#region Obtendo Metadata

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

            // All three checks test the same root name. Asking for the root returns three
            // descriptors (root, item, motivo), linked through ParentClassName; any other name
            // serializes an empty list.
            if (StringExtension.InList(entityName, @"Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto")) { entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaConserto", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaConserto", ParentClassName = null, DisplayName = "LojaConserto", ClearMethodName = "ClearLojaConserto", QueryMethodName = "GetPagedLojaConserto", CountingMethodName = "GetLojaConsertoCounting", Properties = (typeof(LojaConserto)).GetFunctionalPoints(false) }); }
            if (StringExtension.InList(entityName, @"Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto")) { entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaConsertoItem", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaConserto", ParentClassName = "LojaConserto", DisplayName = "LojaConsertoItem", ClearMethodName = "ClearLojaConsertoItem", QueryMethodName = "GetPagedLojaConsertoItem", CountingMethodName = "GetLojaConsertoItemCounting", Properties = (typeof(LojaConsertoItem)).GetFunctionalPoints(false) }); }
            if (StringExtension.InList(entityName, @"Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto")) { entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaConsertoItemMotivo", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaConserto", ParentClassName = "LojaConsertoItem", DisplayName = "LojaConsertoItemMotivo", ClearMethodName = "ClearLojaConsertoItemMotivo", QueryMethodName = "GetPagedLojaConsertoItemMotivo", CountingMethodName = "GetLojaConsertoItemMotivoCounting", Properties = (typeof(LojaConsertoItemMotivo)).GetFunctionalPoints(false) }); }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }

		#endregion

		#region Métodos 'Clear'

		/// <summary>
		/// Limpa todos os dados da entidade 'LojaConserto' de memória.
		/// </summary>
		/// <returns>coleção de 'LojaConserto'.</returns>
		[Query(HasSideEffects = false)]		
		        public IEnumerable<LojaConserto> ClearJsonLojaConserto() {
            return ClearLojaConserto();
        }

		[Query(HasSideEffects = true)]
		public IEnumerable<LojaConserto> ClearLojaConserto() {
            // Builds a blank template: one LojaConserto holding one LojaConsertoItem that holds
            // one LojaConsertoItemMotivo.
            List<LojaConserto> clearItemCollection = new List<LojaConserto>();
                                                clearItemCollection.Add(new LojaConserto());
					clearItemCollection[0].LojaConsertoItemList = new List<LojaConsertoItem>();
        																				((List<LojaConsertoItem>)clearItemCollection[0].LojaConsertoItemList).Add(new LojaConsertoItem());
					((List<LojaConsertoItem>)clearItemCollection[0].LojaConsertoItemList)[0].LojaConsertoItemMotivoList = new List<LojaConsertoItemMotivo>();
        											((List<LojaConsertoItemMotivo>)((List<LojaConsertoItem>)clearItemCollection[0].LojaConsertoItemList)[0].LojaConsertoItemMotivoList).Add(new LojaConsertoItemMotivo());
        										

            return clearItemCollection;
		}
		
		/// <summary>
		/// Limpa todos os dados da entidade 'LojaConsertoItem' de memória.
		/// </summary>
		/// <returns>coleção de 'LojaConsertoItem'.</returns>
		[Query(HasSideEffects = false)]		
		        public IEnumerable<LojaConsertoItem> ClearJsonLojaConsertoItem() {
            return ClearLojaConsertoItem();
        }

		[Query(HasSideEffects = true)]
		public IEnumerable<LojaConsertoItem> ClearLojaConsertoItem() {
            // Same template, starting one level down at the item.
            List<LojaConsertoItem> clearItemCollection = new List<LojaConsertoItem>();
                                                        clearItemCollection.Add(new LojaConsertoItem());
					clearItemCollection[0].LojaConsertoItemMotivoList = new List<LojaConsertoItemMotivo>();
        																										((List<LojaConsertoItemMotivo>)clearItemCollection[0].LojaConsertoItemMotivoList).Add(new LojaConsertoItemMotivo());
        				        						
						

            return clearItemCollection;
		}
		
		/// <summary>
		/// Limpa todos os dados da entidade 'LojaConsertoItemMotivo' de memória.
		/// </summary>
		/// <returns>coleção de 'LojaConsertoItemMotivo'.</returns>
		[Query(HasSideEffects = false)]		
		        public IEnumerable<LojaConsertoItemMotivo> ClearJsonLojaConsertoItemMotivo() {
            return ClearLojaConsertoItemMotivo();
        }

		[Query(HasSideEffects = true)]
		public IEnumerable<LojaConsertoItemMotivo> ClearLojaConsertoItemMotivo() {
            // The lowest level has no child list, so the template is a single blank entity.
            return new List<LojaConsertoItemMotivo> { new LojaConsertoItemMotivo() };
		}
		#endregion

		#region Métodos referentes à entidade 'LojaConserto'
        
		[LojaConsertoQueryCustomAuthorization()]
		[LojaConsertoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaConserto> GetJsonLojaConserto() {
			// Exposes GetLojaConserto's query under the two authorization attributes above.
			return GetLojaConserto();
		}

        #endregion

    }
}
