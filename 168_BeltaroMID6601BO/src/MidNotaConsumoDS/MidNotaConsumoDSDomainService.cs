/*
 * Exposes an Entity Framework context to clients as a domain service: filtered lookup queries over
 * operation limits and status records, entity metadata, a blank MidNotaConsumo, a cache of search
 * definitions, insert/update/delete of MidNotaConsumo, and an invoke that runs the temporary
 * unblock rule. Every save goes through the overridden Submit, which runs the hook methods, calls
 * the base pipeline and relies on PersistChangeSet having opened a TransactionScope. Only when
 * that scope exists and no entry has errors does Submit refresh inserted keys, record
 * temporary-to-real key pairs when SaveEntities asked for them, and complete the scope. The scope
 * is always disposed afterwards, so any other outcome rolls the work back. The context is created
 * once, on first use, and reused for every later call on the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    [DomainIdentifier("ProcessorOverviewMidNotaConsumoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidNotaConsumoDSDomainServiceCustomAuthorization]
    public partial class MidNotaConsumoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Turned on only for the span of one SaveEntities call; Submit reads it to decide whether
        /// to capture each entry's key before and after the key refresh.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit while the flag is on and cleared at the start of every SaveEntities
        /// call, so it only ever holds the pairs from the latest batch.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Either passed in through a constructor or built lazily by CreateObjectContext; once set,
        /// it is never replaced for the lifetime of the service.
        /// </summary>
        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;
        /// <summary>
        /// Set at the start of every Submit and handed out by GetChangeSet; it still holds the last
        /// change set after that submit has ended.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit;
        /// it is null outside a submit, so a non-null value after base.Submit shows the persist
        /// step was reached.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once true, the insert, update and delete methods skip their own authorization check for
        /// every later call on this instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedMID6601 when the context is created here; a context supplied through a
        /// constructor never receives these headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        // A parameterless constructor is required by DomainService
        public MidNotaConsumoDSDomainService() : this("", null, null)
        { }

        // A public constructor that takes a custom connection string (used only internally as we have a factory for the context)
        public MidNotaConsumoDSDomainService(string connectionString) : this(connectionString, null, null)
        { }
        
        /// <summary>
        /// Keeps the headers but leaves the connection string empty, so a context created later
        /// gets an empty connection string.
        /// </summary>
        public MidNotaConsumoDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        { }
                
        /// <summary>
        /// With a supplied context, CreateObjectContext returns it as is, so the connection string,
        /// the command timeout and the metadata refresh there do not apply to it.
        /// </summary>
        public MidNotaConsumoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        { }
        
        /// <summary>
        /// Only stores its arguments; nothing is opened or created, so the context is first built
        /// when ObjectContext is read.
        /// </summary>
        public MidNotaConsumoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
      
        // Ignore this method
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {       
            // An empty batch returns null rather than an empty list, and nothing is submitted, so
            // callers must handle null.
            if(changeSetEntries.Count == 0)
                return null;

            // Clear and flag before Submit so that Submit records one mapping per entry of this
            // batch and nothing from earlier batches.
            _keyMappings.Clear();
            _controlKeyMapping = true;
              
            // Goes through the overridden Submit below, which appends to _keyMappings only when
            // the batch saves without errors inside a transaction.
            this.Submit(new ChangeSet(changeSetEntries));
            
            _controlKeyMapping = false;
                
            // Returns the field itself, so a list kept by the caller is emptied by the next
            // SaveEntities call on the same instance.
            return _keyMappings;
        }

        /// <summary>
        /// Initializes the service by retrieving the appropriate ObjectContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context) 
        {
            // SubmitData calls Initialize before every submit; this guard makes repeated calls
            // keep the first context and authorization context instead of running base
            // initialization again.
            if(!this._isInitialized)
            {	
				base.Initialize(context);
				// The authorization attributes on this service read their services through a
				// provider that wraps this instance.
				this.AuthorizationContext = new AuthorizationContext(new MidNotaConsumoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Method intended to create or return the existing instance of the ObjectContext.
        /// Override to altera the instance of the ObjectContext.
        /// </summary>
        /// <returns></returns>
        protected override MID6601 CreateObjectContext()
        {
            // Reuse the context already held, whether it was supplied or created by an earlier
            // call.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                // Int32.MaxValue seconds, so commands on a context created here do not time out in
                // practice.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                // Runs once, only for a context created here and never for one passed in.
                this.dataContext.RefreshMetadata();
            }


            return this.dataContext;
        }
        
        /// <summary>
        /// Method that gives access to the current changeset being submited.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Retorna o EDM para que se possa efetuar alterações nos parâmetros da operação, que serão aplicados em outra instância desse mesmo EDM
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public MID6601 GetEDM()
        {
            // Reading ObjectContext builds the context on first use, so this returns the same live
            // instance this service saves with.
            return this.ObjectContext;
        }

        /// <summary>
        /// Method that gives access to add elements on the save context.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context with the given original and operation but saves
            // nothing; a later SaveCustomChanges or submit writes it out.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);                                
        }
        
        /// <summary>
        /// Wraps a single change into a one-entry change set with id 0 and runs it through the full
        /// Submit pipeline.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by its name, so every ChangeOperation name used must also
            // exist in DomainOperation, or Enum.Parse throws an ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))) };            
            // Initialize must run before Submit so the base service has its context; the guard
            // makes repeat calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;
                
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
        
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so the first change gets id 0 and a list of
                // three gets ids 0, 1 and 2.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))));
            }

            this.Initialize(context);                
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Method that gives access to save context,
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight through the context, outside Submit: there is no TransactionScope
            // from PersistChangeSet, no hooks and no key mapping.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false makes Submit return false before any hook or save runs; as written it
        /// always lets the submit go on.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Método chamado antes do início do processo de gravação do changeset, ainda com a dataContext original do dominio,
        /// não existindo ainda a transação.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {            
        }

        /// <summary>
        /// Método chamado depois da transação principal do changeset, ainda com a dataContext original do dominio.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {            
        }
        
        /// <summary>
        /// Método chamado antes de salvar os dados no banco, já dentro da transação.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        { 
        }
        
        /// <summary>
        /// Runs after inserted keys are refreshed and mappings recorded, while the transaction is
        /// still open and before it is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces both the argument and currentChangeSet in Submit, so any change set
        /// returned here is the one that is saved.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit so the transaction opened in PersistChangeSet is completed only
        /// after a clean save and is always disposed afterwards.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool rtn = false;

            try
            {
                // Stored before anything else so that GetChangeSet already returns this change set
                // from inside the hooks and domain operations.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if(!this.OnValidatingChanges(changeSet))
                    return false;
                
                this.OnSavingChanges(changeSet);

                // The base runs authorization, validation, the Insert/Update/Delete methods and
                // PersistChangeSet; problems may be recorded as entry errors instead of being
                // thrown.
                rtn = base.Submit(changeSet);

                // Both conditions must hold: no entry error, and a scope proving PersistChangeSet
                // ran. If either fails, the scope is disposed below without Complete and the work
                // rolls back.
                if(!changeSet.HasError && !ObjectExtension.IsNull(this.transactionScope))
                {                
                    object realValue = null;
                    object tempValue = null;
                    string keyPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is tracked; First throws an
                            // InvalidOperationException when the type reports no key properties.
                            keyPropertyName = ((Type)changeSetEntry.Entity.GetType()).GetKeyProperties().First();
                            // Read before the refresh below, so this is the key value the entry
                            // carried when it came in.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only inserted entries have their keys refreshed; updated and deleted
                        // entries keep their values, so their mappings record the same temporary
                        // and real value.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            // Read after the refresh: if the key was -1 before and 57 after, the
                            // mapping records TempValue -1 and RealValue 57.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // Added for every entry in the batch, not only inserts, tagged with
                            // the entity's full type name.
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    
                    // Marks the scope as complete; the commit itself happens when it is disposed
                    // in the finally block.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {          
                // The new exception carries the original message and the original's
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike; disposing a scope that was not
                // completed rolls its transaction back.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    this.transactionScope.Dispose();
                    // Reset so that the next Submit's check reflects only its own
                    // PersistChangeSet.
                    this.transactionScope = null;
                }
            }

            // Runs after the transaction has ended, also when entries have errors, but not when an
            // exception was thrown.
            this.OnSavedChanges(changeSet);

            return rtn;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts one at
            // ReadCommitted; the scope stays open after this method returns and Submit closes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // The hook runs inside the new scope, before anything is written.
            this.OnTransactingChanges(this.ChangeSet);

            // The base writes the changes through the context inside the scope; the commit is left
            // to Submit.
            bool rtn = base.PersistChangeSet();
            
            return rtn;           
        }

        #region Public queries
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidOperacaoLimite' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidOperacaoLimite> GetAllJsonLookUpMidOperacaoLimite()
        {
            // Same query as GetAllLookUpMidOperacaoLimite; the two differ only in the
            // HasSideEffects flag of the Query attribute.
            return this.GetLookUpMidOperacaoLimite(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidOperacaoLimite' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidOperacaoLimite> GetAllLookUpMidOperacaoLimite()
        {
            return this.GetLookUpMidOperacaoLimite(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidOperacaoLimite' instances meeting the given criteria.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidOperacaoLimite> GetLookUpMidOperacaoLimiteByEntitySearch(string serializedEntitySearch)
        {
            // Filters only by the client's serialized search; no single-property filter is added.
            return this.GetLookUpMidOperacaoLimite(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list of all 'LookUpMidOperacaoLimite' instances.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidOperacaoLimite> GetJsonLookUpMidOperacaoLimite(string propertyName, string serializedPropertyValue)
        {
            // Filters only by one property and its serialized value, with no prior search.
            return this.GetLookUpMidOperacaoLimite(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidOperacaoLimite' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidOperacaoLimite> GetLookUpMidOperacaoLimite(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search given, a fresh search for the MID_OPERACAO_LIMITE entity is used; a
            // deserialized search keeps whatever EdmEntityName the client sent.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_OPERACAO_LIMITE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Always overwritten, so the search is resolved against the lookup type whatever the
            // client sent.
            entitySearch.EntityName = typeof(LookUpMidOperacaoLimite).Name;

            // The property filter applies only when both the name and the serialized value are
            // given; otherwise the value stays null.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // Joins the new filter to the client's expressions with "&&", so both must
                    // hold.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, so "AB%" gives Like; "AB" or
                // the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names in the search are passed through ReplaceFieldToFilterDataKey for the
                // lookup type before the condition is built.
                List<EntitySearch> filterDataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMidOperacaoLimite), true);
                // Fills whereCondition and parameters in place; "it" is the default alias Entity
                // SQL uses for the source in ObjectQuery.Where.
                filterDataKeySearchList.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            }

            if (whereCondition.IsNullOrEmpty())
            {
                // With no expressions, the condition "true" makes Where return every row.
                whereCondition = "true";
            }
           
            // Builds the Entity SQL query without running it; it runs when the caller enumerates
            // the result.
            ObjectQuery<MID_OPERACAO_LIMITE> baseQuery = this.ObjectContext.MID_OPERACAO_LIMITE.Where(whereCondition, parameters.ToArray());
            // Projects each row into the lookup type, so only these three columns are read from
            // the database.
            return baseQuery.Select(entity => new LookUpMidOperacaoLimite()
            {
                IdOperacaoLimite = entity.ID_OPERACAO_LIMITE,
                LxGrupoServico = entity.LX_GRUPO_SERVICO,
                Qtde = entity.QTDE
            });
        }
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidStatusSefaz' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidStatusSefaz> GetAllJsonLookUpMidStatusSefaz()
        {
            // Same query as GetAllLookUpMidStatusSefaz; only the HasSideEffects flag differs.
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidStatusSefaz' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidStatusSefaz> GetAllLookUpMidStatusSefaz()
        {
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidStatusSefaz' instances meeting the given criteria.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidStatusSefaz> GetLookUpMidStatusSefazByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list of all 'LookUpMidStatusSefaz' instances.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidStatusSefaz> GetJsonLookUpMidStatusSefaz(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidStatusSefaz(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        ///  <summary>
        ///  This operation returns a list of all 'LookUpMidStatusSefaz' instances.
        ///  </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidStatusSefaz> GetLookUpMidStatusSefaz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as GetLookUpMidOperacaoLimite, here against MID_STATUS_SEFAZ when no
            // search is given.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_STATUS_SEFAZ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = typeof(LookUpMidStatusSefaz).Name;

            // Both a property name and a serialized value are needed for the single-property
            // filter.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" uses Like; any other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> filterDataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMidStatusSefaz), true);
                filterDataKeySearchList.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            }

            if (whereCondition.IsNullOrEmpty())
            {
                // No expressions means no filtering: every status row is returned.
                whereCondition = "true";
            }
           
            ObjectQuery<MID_STATUS_SEFAZ> baseQuery = this.ObjectContext.MID_STATUS_SEFAZ.Where(whereCondition, parameters.ToArray());
            // Deferred projection into the lookup type with code, description and id.
            return baseQuery.Select(entity => new LookUpMidStatusSefaz()
            {
                CodStatusSefaz = entity.COD_STATUS_SEFAZ,
                DescrStatusSefaz = entity.DESCR_STATUS_SEFAZ,
                IdStatusSefaz = entity.ID_STATUS_SEFAZ
            });
        }
        
        /// <summary>
        /// This operation returns the metadata of the Entity Framework model.
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {            
            // Same result as GetMetaData; only the HasSideEffects flag differs.
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// This operation returns the metadata of the Entity Framework model.
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Matches the exact full type name only; any other name leaves the list empty, and the
            // result is then an empty serialized list.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo"))
            {
                // The class is found by name alone, and Type.GetType without an assembly name
                // looks only in the calling assembly and mscorlib, giving null if the class is not
                // there.
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidNotaConsumo", NameSpace = "Beltaro.MID6601.BO.MidNotaConsumoDS", ParentClassName = null, DisplayName = "MidNotaConsumo", ClearMethodName = "ClearMidNotaConsumo", QueryMethodName = "GetPagedMidNotaConsumo", CountingMethodName = "GetMidNotaConsumoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo"), false) });
            }

            // Always returns a serialized list, empty or with one entry.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #region Clear
        /// <summary>
        /// <summary>
        /// This operation returns a list with a MidNotaConsumo object already initialized.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaConsumo> ClearJsonMidNotaConsumo()
        {
            return this.ClearMidNotaConsumo();
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list with a MidNotaConsumo object already initialized.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaConsumo> ClearMidNotaConsumo()
        {
            // Returns one new, unsaved instance and never touches the database.
            return new List<MidNotaConsumo>() { new MidNotaConsumo() };
        }
        #endregion

        #region Queries sem informar o SerializedEntitySearch
        
        /// <summary>
        /// <summary>
        /// This operation returns a list with all the MidNotaConsumo objects stored in the database.
        /// </summary>
        /// </summary>
        [MidNotaConsumoQueryCustomAuthorization]
        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaConsumo> GetJsonMidNotaConsumo()
        {
            return this.GetMidNotaConsumo();
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list with all the MidNotaConsumo objects stored in the database.
        /// </summary>
        /// </summary>
        [MidNotaConsumoQueryCustomAuthorization]
        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaConsumo> GetJsonMidNotaConsumoNoAssociations()
        {
            return this.GetMidNotaConsumoNoAssociations();
        }
        #endregion

        #region Queries a partir de uma operação que cria a EntitySearch

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition in the web cache under the Guid's string
            // form, for the duration given by MidWeight.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, LinkDurationCacheEnum.MidWeight);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the stored definition; later lookups by this id then find nothing.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list of all MidNotaConsumo instances meeting the given criteria.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast gives null when the entry is missing, expired or not a string, and that
            // null is passed on as the search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaConsumoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// <summary>
        /// This operation returns a list of all MidNotaConsumo instances meeting the given criteria.
        /// </summary>
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, passed to the variant without associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaConsumoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaConsumo> GetMidNotaConsumoByExample(MidNotaConsumo entity)
        {
            // Builds the search from the example entity's values, then serializes it so the
            // string-based query path can be reused.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaConsumoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaConsumo> GetMidNotaConsumoByExampleNoAssociations(MidNotaConsumo entity)
        {
            // Same conversion as GetMidNotaConsumoByExample, ending in the variant without
            // associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaConsumoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [MidNotaConsumoQueryCustomAuthorization]
        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaConsumo> GetJsonMidNotaConsumoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaConsumoByEntitySearch(serializedEntitySearch);
        }

        [MidNotaConsumoQueryCustomAuthorization]
        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaConsumo> GetJsonMidNotaConsumoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaConsumoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///  <summary>
        ///  This operation returns a list of MidNotaConsumo instances meeting the given criteria up to a maximum record count.
        ///  </summary>
        /// </summary>
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaConsumoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaConsumo> GetJsonPagedMidNotaConsumo(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through unchanged.
            return this.GetPagedMidNotaConsumo(serializedEntitySearch, skip, take);
        }
        #endregion
        #endregion

        #region Update and Delete operations

        [Update]
        [MidNotaConsumoUpdateCustomAuthorization]
        [MidNotaConsumoUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaConsumo(MidNotaConsumo entity)
        {
            // Checks authorization only until one check has passed on this instance; after that
            // IsSecure skips it.
            if (!IsSecure)
            {
                // When the client called this very operation, the framework has already applied
                // the authorization attributes, so nothing more is checked here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaConsumo")
                { }
                else
                {
                    // Any other call path, such as another operation calling this method,
                    // evaluates the update authorization attribute directly against this service.
                    AuthorizationResult result = new MidNotaConsumoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        // Stops the update before anything is applied to the context.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Later insert, update and delete calls on this instance skip their checks
                    // once this succeeds.
                    IsSecure = true;
                }
            }
            
            // No original entity is passed, so the change is applied from the entity's current
            // values alone.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [MidNotaConsumoInsertCustomAuthorization]
        [MidNotaConsumoInsertCustomAuthorizationAuto]
        public void InsertMidNotaConsumo(MidNotaConsumo entity)
        {
            if (!IsSecure)
            {
                // Same rule as update: the check is skipped only when the client called
                // InsertMidNotaConsumo itself.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaConsumo")
                { }
                else
                {
                    // Evaluated directly on any other call path; a refusal throws before the
                    // entity is added.
                    AuthorizationResult result = new MidNotaConsumoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // Adds the entity to the context; the row is written when the change set is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);            
        }
    
        [Delete]
        [MidNotaConsumoDeleteCustomAuthorization]
        [MidNotaConsumoDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaConsumo(MidNotaConsumo entity)
        {
            if (!IsSecure)
            {
                // Same rule again: the check is skipped only when DeleteMidNotaConsumo is the
                // client's operation.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaConsumo")
                { }
                else
                {
                    // A refusal throws before the entity is marked for deletion.
                    AuthorizationResult result = new MidNotaConsumoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // Marks the entity for deletion in the context; the delete is written when the change
            // set is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        
        
        /// <summary>
        /// Efetua o desbloqueio temporário de uma nota fiscal com base em uma operação parametrizada na MID_OPERACAO_LIMITE.
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="idOperacaoLimite"></param>
        /// <param name="lxOrigem"></param>
        /// <param name="idStatusSefaz"></param>
        [Invoke(HasSideEffects = true)]
        public void SetDesbloqueio(int idNota, int idOperacaoLimite, byte lxOrigem, int idStatusSefaz)
        {
            // The nested using blocks dispose the rule objects in reverse order of creation, the
            // MidNotaConsumoRules instance first.
            using (IMidOperacaoLimiteRules operacaoLimiteRules = new MidOperacaoLimiteRules())
            {
                using (IMidNotaRules notaRules = new MidNotaRules())
                {
                    using (IMidStatusSefazRules statusSefazRules = new MidStatusSefazRules())
                    {
                        using (IMidParamRules paramRules = new MidParamRules())
                        {
                            // The notes rule receives the four other rule objects it works with.
                            using (IMidNotaConsumoRules rules = new MidNotaConsumoRules(operacaoLimiteRules, notaRules, statusSefazRules, paramRules))
                            {
                                // The rule gets a new entity carrying only these four values; it
                                // runs outside this service's context and Submit, so no
                                // TransactionScope from this class applies.
                                rules.SetDesbloqueioTemporario(new MidNotaConsumo() { IdNota = idNota, IdOperacaoLimite = idOperacaoLimite, LxOrigem = lxOrigem, IdStatusSefaz = idStatusSefaz });
                            }
                        }
                    }
                }
            }
        }

    }
}
