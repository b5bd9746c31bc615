/*
 * Runs the submit pipeline of a RIA domain service over an Entity Framework context, and serves
 * entity metadata and blank entity templates to clients. Submit adjusts and validates the change
 * set and hands it to the base class. The base calls the PersistChangeSet override, which opens a
 * ReadCommitted TransactionScope and keeps it in a field. Submit then completes that scope and
 * disposes it afterwards, so the two methods share that field and must run in that order. After a
 * successful save, inserted entities get their keys refreshed and, when key control is on, pairs
 * of temporary and real keys are recorded.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    //-- Classes CustomAuthorizations geradas aqui devem estar em classes Partials em seus respectivos arquivos

    /// <summary>
    /// LjEtlEstoqueProdutosDomainService class, referente ao Serviço de Domínio do grupo LjEtlEstoqueProdutos.cs
    /// </summary>
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService",CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        
        //-- As next declarations is applied to entity that is a IDataServiceContext for save behavior
        private bool _controlKeyMapping;
        /// <summary>
        /// Holds the change set of the Submit call in progress, after AdjustHierarchyForSaving has
        /// run on it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet and cleared in Submit's finally block; while it is null, Submit
        /// skips key refresh and commit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
        /// <summary>
        /// Collects one temporary-to-real key pair per change set entry when _controlKeyMapping is
        /// true.
        /// </summary>
        private List<DataKeyMapping> _keyMappings;

        #region "OnSaving or OnSaved events"
        /// <summary>
        /// Empty hook; Submit calls it after validation passes and before the base submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        { 
            
        }

        /// <summary>
        /// Empty hook; runs only when Submit ends without an exception and validation did not
        /// reject the change set.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {  
            
        }

        /// <summary>
        /// Empty hook; runs inside the new transaction scope, before the base persists the changes.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        { 
            
        }

        /// <summary>
        /// Empty hook; runs just before the transaction is completed, after keys are refreshed and
        /// mapped.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {  
            
        }
        #endregion
        
        /// <summary>
        /// Returns the change set unchanged, so Submit works on the set it was given.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
      
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stores the adjusted set in a field as well, so the rest of the class can see the
                // set being saved.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // if not accepted
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                OnSavingChanges(changeSet);

                // The base authorizes and executes the operations and calls PersistChangeSet,
                // which creates transactionScope.
                result = base.Submit(changeSet);

                // If transaction flow
                if ((!changeSet.HasError) && (!ObjectExtension.IsNull(transactionScope)))
                {  
                    object refKeyVal = null;
                    object currentTempKeyVal = null;
                    string keyProp = string.Empty;

                    // Joga os valores novos da PK>/FK nas entidades herdadas de IDataServiceContext
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // If own control of key mapping
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so an entity with a composite
                            // key maps just one part of its key.
                            keyProp = ((object)entry.Entity).GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is still the value the client sent.
                            currentTempKeyVal = ((object)entry.Entity).GetPropertyValue(keyProp);
                        }

                        // If is insert operation, refresh keys
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // For example, an insert sent with key -1 that the database assigns 42
                            // is recorded with TempValue -1 and RealValue 42.
                            refKeyVal = ((object)entry.Entity).GetPropertyValue(keyProp);
                            // Fill key mapping                        
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = refKeyVal,
                                TempValue = currentTempKeyVal
                            });
                        }

                    }

                    OnTransactedChanges(changeSet);
                    // Marks the scope for commit; nothing is committed until the scope is disposed
                    // in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The new DomainException gets the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    // Disposing a scope that was never completed rolls it back, as happens when
                    // the change set has errors or an exception is thrown.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Skipped when validation rejects the set or an exception is thrown.
            OnSavedChanges(changeSet);

            return result;
        }
        
        /// <summary>
        /// Opens the transaction that Submit later completes, so this must run from inside Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Inicia transação controlada por Application
            transactionScope = new TransactionScope(TransactionScopeOption.Required
                                                , new TransactionOptions()
                                                {
                                                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                });
            // Passes the base ChangeSet property, which holds the set currently being submitted.
            OnTransactingChanges(ChangeSet);

            // Saves the context inside the scope that was just opened.
            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData, published under another name with HasSideEffects false.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // A name that matches neither entity leaves the list empty, and an empty list is then
            // serialized.
            List<BeltaroEntityReferenceInfo> metaDataInfo = new List<BeltaroEntityReferenceInfo>();

            // The match is against the full type name, namespace included.
            if (entityName.InList(new[] { "Beltaro.ETL9001.BO.LjEtlEstoqueProdutos.WEtlEstoqueProduto" }))
            {
                metaDataInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "WEtlEstoqueProduto",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlEstoqueProdutos",
                    ParentClassName = null,
                    DisplayName = "WEtlEstoqueProduto",
                    ClearMethodName = "ClearWEtlEstoqueProduto",
                    QueryMethodName = "GetPagedWEtlEstoqueProduto",
                    CountingMethodName = "GetWEtlEstoqueProdutoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlEstoqueProdutos.WEtlEstoqueProduto"), false)
                });
            }

            if (entityName.InList(new[] { "Beltaro.ETL9001.BO.LjEtlEstoqueProdutos.EstoqueProdutos" }))
            {
                metaDataInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "EstoqueProdutos",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlEstoqueProdutos",
                    ParentClassName = null,
                    DisplayName = "EstoqueProdutos",
                    ClearMethodName = "ClearEstoqueProdutos",
                    QueryMethodName = "GetPagedEstoqueProdutos",
                    CountingMethodName = "GetEstoqueProdutosCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlEstoqueProdutos.EstoqueProdutos"), false)
                });
            }
            // Serializes the list to a string for the client.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaDataInfo);
        }

        // -- Region Get/Clear for WEtlEstoqueProduto --

        [Query]
        public IEnumerable<WEtlEstoqueProduto> ClearJsonWEtlEstoqueProduto()
        {
            // Delegates to ClearWEtlEstoqueProduto.
            return this.ClearWEtlEstoqueProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlEstoqueProduto> ClearWEtlEstoqueProduto()
        {
            // Returns one new entity with default values, which clients can use as a blank record.
            return new List<WEtlEstoqueProduto>() { new WEtlEstoqueProduto() };
        }

        // -- Region Get/Clear for EstoqueProdutos --

        [Query]
        public IEnumerable<EstoqueProdutos> ClearJsonEstoqueProdutos()
        {
            // Delegates to ClearEstoqueProdutos.
            return this.ClearEstoqueProdutos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<EstoqueProdutos> ClearEstoqueProdutos()
        {
            // Returns one new entity with default values, like ClearWEtlEstoqueProduto.
            return new List<EstoqueProdutos>() { new EstoqueProdutos() };
        }

        [WEtlEstoqueProdutoQueryCustomAuthorization]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProduto()
        {
            // Returns the same query as GetWEtlEstoqueProduto under this name, with the two
            // authorization attributes above applied.
            return this.GetWEtlEstoqueProduto();
        }
    }
}
