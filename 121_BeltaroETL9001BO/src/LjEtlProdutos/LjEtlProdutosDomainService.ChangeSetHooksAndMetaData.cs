/*
 * Runs the domain service's save pipeline for a product entity tree and describes that tree to
 * clients. Submit adjusts top-level Produtos entries, then calls the base Submit, which reaches
 * PersistChangeSet; PersistChangeSet opens a TransactionScope and keeps it in a field. After a
 * save with no errors, Submit refreshes keys of inserted entities, may record key mappings, and
 * completes that scope; its finally block always disposes it. The SubmitData overloads wrap
 * Beltaro.Data changes as a ChangeSet and feed them into the same Submit. GetMetaData and the
 * Clear methods give clients serialized type descriptions and blank templates of the Produtos
 * hierarchy.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region IDataServiceContext Members

        /// <summary>
        /// Returns the change set that Submit last stored, which is the one after hierarchy
        /// adjustment. Ignore keeps this method, like the others marked with it, from being exposed
        /// as a domain operation.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Hands out the service's own ObjectContext, so callers work on the same tracked entities
        /// that Submit and SaveCustomChanges persist.
        /// </summary>
        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change to this service's ObjectContext through the entity itself. Nothing is
        /// written to the store until SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by member name through Enum.Parse, so each ChangeOperation
            // name must also exist in DomainOperation or Parse throws. For example,
            // ChangeOperation.Insert becomes "Insert" and then DomainOperation.Insert. The single
            // entry gets id 0.
            ChangeSetEntry[] changeEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // The service is initialized with the caller's context before Submit, because the base
            // submit pipeline runs against that context.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeEntry));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns at once, before Initialize, so no transaction is opened and no
            // hook runs. A null list is not checked and fails on Count.
            if (entityChanges.Count == 0) {
                return;
            }

            List<ChangeSetEntry> changeEntry = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++) {
                changeEntry.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeEntry));
        }

        [Ignore]
        public void SaveCustomChanges() {
            // Saves the shared context directly, outside Submit, so none of the hooks run and no
            // TransactionScope from PersistChangeSet is opened. AcceptAllChangesAfterSave marks
            // the saved entities as unchanged afterwards.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion
        
        /// <summary>
        /// Always returns true, so the early exit in Submit is never taken as written. Returning
        /// false would stop Submit before anything reaches the store.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Hook order within one Submit: this runs before base.Submit, OnTransactingChanges runs
        /// inside PersistChangeSet once the scope exists, OnTransactedChanges runs after key
        /// refresh and before Complete, and OnSavedChanges runs last, after the scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called only when Submit finishes without an exception and validation passed. It runs
        /// after the transaction scope has already been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Runs with the new TransactionScope already open, so database work done here joins the
        /// same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called only when the change set has no errors and a scope exists, with inserted keys
        /// already refreshed and the scope not yet completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Lets each top-level product entry rearrange its own children in the change set before
        /// the framework processes it.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool adjustedComplexChanges = false;
            // Keeps only entries whose runtime type is named exactly "Produtos" and that carry no
            // association data. A subclass with another type name is skipped even though it passes
            // the is check.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is Produtos
                            && e.Entity.GetType().Name == "Produtos" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in entries) {
                // Produtos.AdjustHierarchyForSaving receives both the entry and the whole change
                // set, and its return value reports whether it made changes.
                if (((Produtos)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) {
                    adjustedComplexChanges = true;
                }
            }

            if (adjustedComplexChanges) {
                // When any entry was adjusted, the current entries are wrapped in a new ChangeSet
                // instance in place of the one passed in.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                // Stores the adjusted set in currentChangeSet, so GetChangeSet returns that
                // version while the save is still running.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here skips base.Submit and also skips OnSavedChanges, because that
                // call sits after the try block. The finally block still runs.
                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // The base Submit runs the framework's processing and calls PersistChangeSet,
                // which sets transactionScope.
                result = base.Submit(changeSet);

                // The scope is completed only when there are no errors. Otherwise the finally
                // block disposes it without Complete, which rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull()) {

                    object temp = null;
                    object real = null;
                    string keyProp = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // With key mapping on, the first key property is read, and its value is
                        // captured before any refresh. A type with no key properties makes First
                        // throw.
                        if (this._controlKeyMapping) {
                            keyProp = entry.Entity.GetType().GetKeyProperties().First();
                            real = entry.Entity.GetPropertyValue(keyProp);
                        }

                        // Only inserted entries of type Entity refresh their keys, so values
                        // generated by the store replace the client's values.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping) {
                            temp = entry.Entity.GetPropertyValue(keyProp);

                            // The value read before the refresh goes into TempValue and the value
                            // read after it into RealValue. For example, an insert sent with key
                            // -1 that the store saved as 57 is recorded with TempValue -1 and
                            // RealValue 57. Entries that were not inserted are recorded too, with
                            // both values equal.
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = temp, TempValue = real });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete only marks the transaction for commit. The commit itself happens
                    // when the finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            } catch (Exception ex) { throw new DomainException(ex.Message, ex.InnerException); } finally {
                // Disposing and clearing the field ends this scope in every path, so a later
                // Submit starts with a new one.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            this.OnSavedChanges(changeSet);

            return result;
        }
        
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists, and otherwise starts a new
            // one with ReadCommitted isolation. The scope is deliberately left open here; Submit
            // completes and disposes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });            
            // The hook gets the base ChangeSet property, not the currentChangeSet field.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();
            
            return result;
        }
        
		/// <summary>
		/// An alias of GetMetaData with no side effects.
		/// </summary>
		[Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName) {
            return this.GetMetaData(entityName);
        }

		[Invoke()]
        public String GetMetaData(String entityName) {
            // Every block below checks for the same Produtos full name. Asking for Produtos
            // returns all seven descriptions, and any other name serializes an empty list.
            List<BeltaroEntityReferenceInfo> entity = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "Produtos", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = null, DisplayName = "Produtos", ClearMethodName = "ClearProdutos", QueryMethodName = "GetPagedProdutos", CountingMethodName = "GetProdutosCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                // ParentClassName links the descriptions into a tree. Etl02ProdutoCores and
                // Etl01ProdutosPrecos hang under Produtos, as does Etl03ProdutosBarra below.
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "Etl02ProdutoCores", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "Produtos", DisplayName = "Etl02ProdutoCores", ClearMethodName = "ClearEtl02ProdutoCores", QueryMethodName = "GetPagedEtl02ProdutoCores", CountingMethodName = "GetEtl02ProdutoCoresCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.Etl02ProdutoCores").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                // This is the third level of the colour branch: ProdutosPrecoCor sits under
                // Etl02ProdutoCores, and ProdutosPrecoCorLog under it in turn.
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecoCor", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "Etl02ProdutoCores", DisplayName = "ProdutosPrecoCor", ClearMethodName = "ClearProdutosPrecoCor", QueryMethodName = "GetPagedProdutosPrecoCor", CountingMethodName = "GetProdutosPrecoCorCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCor").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecoCorLog", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "ProdutosPrecoCor", DisplayName = "ProdutosPrecoCorLog", ClearMethodName = "ClearProdutosPrecoCorLog", QueryMethodName = "GetPagedProdutosPrecoCorLog", CountingMethodName = "GetProdutosPrecoCorLogCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCorLog").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "Etl01ProdutosPrecos", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "Produtos", DisplayName = "Etl01ProdutosPrecos", ClearMethodName = "ClearEtl01ProdutosPrecos", QueryMethodName = "GetPagedEtl01ProdutosPrecos", CountingMethodName = "GetEtl01ProdutosPrecosCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.Etl01ProdutosPrecos").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                // ProdutosPrecoLog closes the price branch under Etl01ProdutosPrecos.
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecoLog", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "Etl01ProdutosPrecos", DisplayName = "ProdutosPrecoLog", ClearMethodName = "ClearProdutosPrecoLog", QueryMethodName = "GetPagedProdutosPrecoLog", CountingMethodName = "GetProdutosPrecoLogCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog").GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutos.Produtos")) {
                entity.Add(new BeltaroEntityReferenceInfo { ClassName = "Etl03ProdutosBarra", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutos", ParentClassName = "Produtos", DisplayName = "Etl03ProdutosBarra", ClearMethodName = "ClearEtl03ProdutosBarra", QueryMethodName = "GetPagedEtl03ProdutosBarra", CountingMethodName = "GetEtl03ProdutosBarraCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutos.Etl03ProdutosBarra").GetFunctionalPoints(false) });
            }

            // The list is returned as a string through SerializationManager, not as an entity
            // collection.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entity);
        }
        #region Metodos de Click de Entidades (Produtos, Etl02ProdutoCores, ProdutosPrecoCor, ProdutosPrecoCorLog, Etl01ProdutosPrecos, ProdutosPrecoLog, Etl03ProdutosBarra)

        #region Métodos Click de Produtos
        #region Métodos Click de Produtos.Etl02ProdutoCoresList
        #region Métodos Click de Produtos.Etl02ProdutoCoresList.ProdutosPrecoCorList
        #region Métodos Click de Produtos.Etl02ProdutoCoresList.ProdutosPrecoCorList.ProdutosPrecoCorLogList
        #endregion Fim Métodos Click de Produtos.Etl02ProdutoCoresList.ProdutosPrecoCorList.ProdutosPrecoCorLogList
        #endregion Fim Métodos Click de Produtos.Etl02ProdutoCoresList.ProdutosPrecoCorList
        #endregion Fim Métodos Click de Produtos.Etl02ProdutoCoresList
        #region Métodos Click de Produtos.Etl01ProdutosPrecosList
        #region Métodos Click de Produtos.Etl01ProdutosPrecosList.ProdutosPrecoLogList
        #endregion Fim Métodos Click de Produtos.Etl01ProdutosPrecosList.ProdutosPrecoLogList
        #endregion Fim Métodos Click de Produtos.Etl01ProdutosPrecosList
        #region Métodos Click de Produtos.Etl03ProdutosBarraList
        #endregion Fim Métodos Click de Produtos.Etl03ProdutosBarraList
        /// <summary>
        /// An alias of ClearProdutos with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<Produtos> ClearJsonProdutos() {
            return this.ClearProdutos();
        }

        /// <summary>
        /// Builds a blank template: one Produtos whose child lists each hold one new item, on every
        /// branch and at every depth.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Produtos> ClearProdutos() {
            List<Produtos> result = new List<Produtos>();
            result.Add(new Produtos());
            // Each list is assigned just before it is cast back to List, so the casts below always
            // match.
            result[0].Etl02ProdutoCoresList = new List<Etl02ProdutoCores>();
            ((List<Etl02ProdutoCores>)result[0].Etl02ProdutoCoresList).Add(new Etl02ProdutoCores());
            ((List<Etl02ProdutoCores>)result[0].Etl02ProdutoCoresList)[0].ProdutosPrecoCorList = new List<ProdutosPrecoCor>();
            ((List<ProdutosPrecoCor>)((List<Etl02ProdutoCores>)result[0].Etl02ProdutoCoresList)[0].ProdutosPrecoCorList).Add(new ProdutosPrecoCor());
            ((List<ProdutosPrecoCor>)((List<Etl02ProdutoCores>)result[0].Etl02ProdutoCoresList)[0].ProdutosPrecoCorList)[0].ProdutosPrecoCorLogList = new List<ProdutosPrecoCorLog>();
            ((List<ProdutosPrecoCorLog>)((List<ProdutosPrecoCor>)((List<Etl02ProdutoCores>)result[0].Etl02ProdutoCoresList)[0].ProdutosPrecoCorList)[0].ProdutosPrecoCorLogList).Add(new ProdutosPrecoCorLog());
            // This is the second branch, a price entry with one price log under it.
            result[0].Etl01ProdutosPrecosList = new List<Etl01ProdutosPrecos>();
            ((List<Etl01ProdutosPrecos>)result[0].Etl01ProdutosPrecosList).Add(new Etl01ProdutosPrecos());
            ((List<Etl01ProdutosPrecos>)result[0].Etl01ProdutosPrecosList)[0].ProdutosPrecoLogList = new List<ProdutosPrecoLog>();
            ((List<ProdutosPrecoLog>)((List<Etl01ProdutosPrecos>)result[0].Etl01ProdutosPrecosList)[0].ProdutosPrecoLogList).Add(new ProdutosPrecoLog());
            // This is the third branch, a single barcode entry with no children.
            result[0].Etl03ProdutosBarraList = new List<Etl03ProdutosBarra>();
            ((List<Etl03ProdutosBarra>)result[0].Etl03ProdutosBarraList).Add(new Etl03ProdutosBarra());
            return result;
        }
        #endregion Métodos Click de Produtos

        #region Métodos Click de Etl02ProdutoCores
        #region Métodos Click de Etl02ProdutoCores.ProdutosPrecoCorList
        #region Métodos Click de Etl02ProdutoCores.ProdutosPrecoCorList.ProdutosPrecoCorLogList
        #endregion Fim Métodos Click de Etl02ProdutoCores.ProdutosPrecoCorList.ProdutosPrecoCorLogList
        #endregion Fim Métodos Click de Etl02ProdutoCores.ProdutosPrecoCorList
        /// <summary>
        /// An alias of ClearEtl02ProdutoCores with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<Etl02ProdutoCores> ClearJsonEtl02ProdutoCores() {
            return this.ClearEtl02ProdutoCores();
        }

        /// <summary>
        /// Returns one colour entry holding one price-per-colour entry, which in turn holds one
        /// log.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl02ProdutoCores> ClearEtl02ProdutoCores() {
            List<Etl02ProdutoCores> result = new List<Etl02ProdutoCores>();
            result.Add(new Etl02ProdutoCores());
            result[0].ProdutosPrecoCorList = new List<ProdutosPrecoCor>();
            ((List<ProdutosPrecoCor>)result[0].ProdutosPrecoCorList).Add(new ProdutosPrecoCor());
            ((List<ProdutosPrecoCor>)result[0].ProdutosPrecoCorList)[0].ProdutosPrecoCorLogList = new List<ProdutosPrecoCorLog>();
            ((List<ProdutosPrecoCorLog>)((List<ProdutosPrecoCor>)result[0].ProdutosPrecoCorList)[0].ProdutosPrecoCorLogList).Add(new ProdutosPrecoCorLog());
            return result;
        }
        #endregion Métodos Click de Etl02ProdutoCores

        #region Métodos Click de ProdutosPrecoCor
        #region Métodos Click de ProdutosPrecoCor.ProdutosPrecoCorLogList
        #endregion Fim Métodos Click de ProdutosPrecoCor.ProdutosPrecoCorLogList
        /// <summary>
        /// An alias of ClearProdutosPrecoCor with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<ProdutosPrecoCor> ClearJsonProdutosPrecoCor() {
            return this.ClearProdutosPrecoCor();
        }

        /// <summary>
        /// Returns one entry whose log list holds a single new log.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoCor> ClearProdutosPrecoCor() {
            List<ProdutosPrecoCor> result = new List<ProdutosPrecoCor>();
            result.Add(new ProdutosPrecoCor());
            result[0].ProdutosPrecoCorLogList = new List<ProdutosPrecoCorLog>();
            ((List<ProdutosPrecoCorLog>)result[0].ProdutosPrecoCorLogList).Add(new ProdutosPrecoCorLog());
            return result;
        }
        #endregion Métodos Click de ProdutosPrecoCor

        #region Métodos Click de ProdutosPrecoCorLog
        /// <summary>
        /// An alias of ClearProdutosPrecoCorLog with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<ProdutosPrecoCorLog> ClearJsonProdutosPrecoCorLog() {
            return this.ClearProdutosPrecoCorLog();
        }

        /// <summary>
        /// A leaf type, so the template is a single new instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoCorLog> ClearProdutosPrecoCorLog() {
            return new List<ProdutosPrecoCorLog> { new ProdutosPrecoCorLog() };
        }
        #endregion Métodos Click de ProdutosPrecoCorLog

        #region Métodos Click de Etl01ProdutosPrecos
        #region Métodos Click de Etl01ProdutosPrecos.ProdutosPrecoLogList
        #endregion Fim Métodos Click de Etl01ProdutosPrecos.ProdutosPrecoLogList
        /// <summary>
        /// An alias of ClearEtl01ProdutosPrecos with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<Etl01ProdutosPrecos> ClearJsonEtl01ProdutosPrecos() {
            return this.ClearEtl01ProdutosPrecos();
        }

        /// <summary>
        /// Returns one price entry whose log list holds a single new log.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl01ProdutosPrecos> ClearEtl01ProdutosPrecos() {
            List<Etl01ProdutosPrecos> result = new List<Etl01ProdutosPrecos>();
            result.Add(new Etl01ProdutosPrecos());
            result[0].ProdutosPrecoLogList = new List<ProdutosPrecoLog>();
            ((List<ProdutosPrecoLog>)result[0].ProdutosPrecoLogList).Add(new ProdutosPrecoLog());
            return result;
        }
        #endregion Métodos Click de Etl01ProdutosPrecos

        #region Métodos Click de ProdutosPrecoLog
        /// <summary>
        /// An alias of ClearProdutosPrecoLog with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<ProdutosPrecoLog> ClearJsonProdutosPrecoLog() {
            return this.ClearProdutosPrecoLog();
        }

        /// <summary>
        /// A leaf type, so the template is a single new instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoLog> ClearProdutosPrecoLog() {
            return new List<ProdutosPrecoLog> { new ProdutosPrecoLog() };
        }
        #endregion Métodos Click de ProdutosPrecoLog

        #region Métodos Click de Etl03ProdutosBarra
        /// <summary>
        /// An alias of ClearEtl03ProdutosBarra with no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<Etl03ProdutosBarra> ClearJsonEtl03ProdutosBarra() {
            return this.ClearEtl03ProdutosBarra();
        }

        /// <summary>
        /// A leaf type, so the template is a single new instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl03ProdutosBarra> ClearEtl03ProdutosBarra() {
            return new List<Etl03ProdutosBarra> { new Etl03ProdutosBarra() };
        }
        #endregion Métodos Click de Etl03ProdutosBarra


        #endregion Metodos de Click de Entidades
        #region Queries de Produtos

        /// <summary>
        /// The no-side-effect entry point. It carries the same authorization attributes as
        /// GetProdutos.
        /// </summary>
        [ProdutosQueryCustomAuthorization]
        [ProdutosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		public IQueryable<Produtos> GetJsonProdutos() {
            return this.GetProdutos();
        }

        [Query(HasSideEffects = true)]
        [ProdutosQueryCustomAuthorization]
        [ProdutosQueryCustomAuthorizationAuto]
        public IQueryable<Produtos> GetProdutos() {
            // Once IsSecure is set on this instance, later calls skip the check.
            if (!this.IsSecure) {
                // When the running operation is GetProdutos or GetJsonProdutos, the attributes
                // have already authorized the request, so nothing is done here. The commas keep
                // near-matches out: the name "GetProdutosX" becomes ",GetProdutosX,", which is not
                // found in the list.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutos,GetJsonProdutos,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                } else {
                    // When called from another operation, or without context, the auto attribute
                    // is run by hand. Any result other than Allowed throws.
                    AuthorizationResult authorizationResult = new ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Records the successful check for the rest of this service instance.
                    this.IsSecure = true;
                }
            }
            // The query is built by Produtos.OnSearchingReplacement against the shared context,
            // with null for every other argument.
            return Produtos.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity => entity);
        #endregion Queries de Produtos
        }
        #region Queries de Etl02ProdutoCores

        /// <summary>
        /// The same authorization attributes pattern as the Produtos queries, applied to
        /// Etl02ProdutoCores.
        /// </summary>
        [Etl02ProdutoCoresQueryCustomAuthorization]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		public IQueryable<Etl02ProdutoCores> GetJsonEtl02ProdutoCores() {
            // Forwards to GetEtl02ProdutoCores, which is expected to apply the same manual
            // authorization as GetProdutos.
            return this.GetEtl02ProdutoCores();
        #endregion Queries de Etl02ProdutoCores
        }
    }
}
