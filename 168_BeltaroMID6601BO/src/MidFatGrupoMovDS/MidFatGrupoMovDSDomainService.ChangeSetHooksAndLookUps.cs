using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.MID6601.EDM;
using EdmBeltaro = Beltaro.MID6601.EDM;



namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    // Implements application logic using the MID6601 context.
    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<EdmBeltaro.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Returns the context that represent the EDM
        /// </summary>
        /// <returns>A instance of <see cref="EdmBeltaro.MID6601"/> that is the context</returns>
        [Ignore]
        public EdmBeltaro.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Method that adds any custom changes to EDM generated's class.
        /// </summary>
        /// <param name="changedEntity">Changed Entity.</param>
        /// <param name="originalEntity">Original Entity.</param>
        /// <param name="operation">Operation.</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Submit a EntityData
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="changedEntity">The entity Data</param>
        /// <param name="originalEntity">The original entity Data</param>
        /// <param name="operation">The operation of entity Data (Delete,Insert,Update)</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            var entries = new[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Submit a list of EntityData
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="entityChanges">A list of entity datas</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            var entries = new List<ChangeSetEntry>();

            for (int x = 0; x < entityChanges.Count; x++)
            {
                entries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())));
            }

            Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Save changes in EDM without call a transaction. use in SubmitData
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// This method is invoked before the Insert/Update/Delete methods on 
        /// RIA Services' metadata partial classes, 
        /// and before the EntityObject's property setter on Entity Framework's EDM classes. 
        /// If the validation fails, the buffered changes on the ObjectContext 
        /// will not be saved on the database.
        /// 
        /// Place custom code here.
        /// 
        /// This method is only based on the ChangeSet returned by the DomainService.
        /// </summary>
        /// <param name="changeSet">ChangeSet with entity data</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after OnValidatingChanges, but before the 
        /// ObjectContext.SaveChanges() is called. 
        /// 
        /// Use this method to check who is executing the changes and to add/update
        /// additional entities based on this ChangeSet. Should be used instead of 
        /// OnValidatingChanges for validation based on the current user.
        /// 
        /// Every entity object will trigger this method. 
        /// </summary>
        /// <param name="changeSet">ChangeSet with entity data</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoMov))
            {
                ((MidFatGrupoMov)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// This method is invoked after the changes are persisted.
        /// Use this method to carry out custom cleanups, notifications, etc.
        /// </summary>
        /// <param name="changeSet">ChangeSet with entity data</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// This method is invoked before validation of changes, but after the transaction scope
        /// has been initialized. Use this to initialize other databases, services, etc that
        /// are going to participate in the transaction.
        /// </summary>
        /// <param name="changeSet">The change set, tha will be validated.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// The MetadataGenerator does not support shared associations 
        /// which means we need to do a bit of manual patches
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns>Patched change set.</returns>
       private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var isHierarchyModified = false;

            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoMov && e.Entity.GetType().Name == "MidFatGrupoMov" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((MidFatGrupoMov)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    isHierarchyModified = true;
            }

            if (isHierarchyModified) changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }



        /// <summary>
        /// Commit all changes and handles the transaction scope if complete.
        /// </summary>
        /// <param name="changeSet">Changes that will be commited into data base.</param>
        /// <returns>returns true if affect rows, returns false if no row was affected by transaction.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;

            try
            {
                // Modify the change set operations for transaction of master-detail relations
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false; // Validation failed!
                }

                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);

                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                 object newKey = null, oldKey = null;
                 string keyName = string.Empty;
 
                 foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                 {
                     if (this._controlKeyMapping)
                     {
                         keyName = entry.Entity.GetType().GetKeyProperties().First();
                         oldKey = entry.Entity.GetPropertyValue(keyName);
                     }
                    
                     if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                     {
                         ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                     }
 
                     if (this._controlKeyMapping)
                     {
                         newKey = entry.Entity.GetPropertyValue(keyName);
                         this._keyMappings.Add(new DataKeyMapping
                         {
                             EntityTypeName = entry.Entity.GetType().FullName,
                             RealValue = newKey,
                             TempValue = oldKey
                         });
                     }
                 }
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception x)
            {
               throw new DomainException(x.Message, x.InnerException);
              
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Persist all changes in current change set withn a TransactionScope
        /// </summary>
        /// <returns>returns true if affect rows, returns false if no row was affected by transaction.</returns>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }


        /// <returns>List of entity value filtered</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMfatGrupo> GetAllJsonLookUpMfatGrupo()
        {
            return GetLookUpMfatGrupo(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// gets the lookup mfat group.
        /// </summary>
        /// <returns>LookUpMfatGrupo iquerieble.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMfatGrupo> GetAllLookUpMfatGrupo()
        {
            return GetLookUpMfatGrupo(String.Empty, String.Empty, String.Empty);
        }

        /// <param name="serializedEntitySearch">Serialized entitySearch</param>
        /// <returns>Returns all entity filtered entitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMfatGrupo> GetLookUpMfatGrupoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMfatGrupo(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <param name="propertyName">Property name using for filters</param>
        /// <param name="serializedPropertyValue">Value serialized to be filtered</param>
        /// <returns>returns all entity json format</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMfatGrupo> GetJsonLookUpMfatGrupo(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMfatGrupo(propertyName, serializedPropertyValue, String.Empty);
        }


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMfatGrupo> GetLookUpMfatGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
             EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "MID_FAT_GRUPO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // the field to be compared must be named like the result entity property 
            entitySearch.EntityName = "LookUpMfatGrupo";
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!value.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            
            string finalExpressionWhere = string.Empty;
            var ObjectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) 
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Substitui os campos do entity search para quem tem relacionamento composto
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMfatGrupo), true);
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref finalExpressionWhere, ObjectParameters);
            }

            // Empty filter and where have return all rows.
            if (finalExpressionWhere.IsNullOrEmpty())
            {
                finalExpressionWhere = "true";
            }

            var query = this.ObjectContext.MID_FAT_GRUPO.Where(finalExpressionWhere, ObjectParameters.ToArray());

            // Each column follows its FilterDataKey in LookUpMfatGrupo (the billing issuer's
            // registration and its MID_PFJ).
            return     query.Select(entity => new LookUpMfatGrupo { 
                                             CnpjCpf = entity.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF
                                             ,CnpjFaturamento = entity.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_FATURAMENTO
                                             ,IdCadastro = entity.CADASTRO_FATURAMENTO.ID_CADASTRO
                                             ,IdCadastroFaturamentoFk = entity.ID_CADASTRO_FATURAMENTO_FK
                                             ,IdFatGrupo = entity.ID_FAT_GRUPO
                                             ,IdMidPfj = entity.CADASTRO_FATURAMENTO.CADASTRO.ID_MID_PFJ
                                             ,NomeFantasiaApelido = entity.CADASTRO_FATURAMENTO.CADASTRO.NOME_FANTASIA_APELIDO
                   
                 });
        }

        /// <returns>List of entity value filtered</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return GetLookUpMproduto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// gets the lookup mproduto.
        /// </summary>
        /// <returns>LookUpMproduto iquerieble.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return GetLookUpMproduto(String.Empty, String.Empty, String.Empty);
        }

        /// <param name="serializedEntitySearch">Serialized entitySearch</param>
        /// <returns>Returns all entity filtered entitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMproduto(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <param name="propertyName">Property name using for filters</param>
        /// <param name="serializedPropertyValue">Value serialized to be filtered</param>
        /// <returns>returns all entity json format</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMproduto(propertyName, serializedPropertyValue, String.Empty);
        }


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
             EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // the field to be compared must be named like the result entity property 
            entitySearch.EntityName = "LookUpMproduto";
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!value.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            
            string finalExpressionWhere = string.Empty;
            var ObjectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) 
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Substitui os campos do entity search para quem tem relacionamento composto
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMproduto), true);
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref finalExpressionWhere, ObjectParameters);
            }

            // Empty filter and where have return all rows.
            if (finalExpressionWhere.IsNullOrEmpty())
            {
                finalExpressionWhere = "true";
            }

            var query = this.ObjectContext.MID_PRODUTO.Where(finalExpressionWhere, ObjectParameters.ToArray());

            return     query.Select(entity => new LookUpMproduto { 
                                             CodigoExportacao = entity.CODIGO_EXPORTACAO
                                             ,DescrProduto = entity.DESCR_PRODUTO
                                             ,IdProduto = entity.ID_PRODUTO
                   
                 });


        }

        /// <returns>List of entity value filtered</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// gets the lookup tbcgrupoeconomico.
        /// </summary>
        /// <returns>LookUpTbcGrupoEconomico iquerieble.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        /// <param name="serializedEntitySearch">Serialized entitySearch</param>
        /// <returns>Returns all entity filtered entitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <param name="propertyName">Property name using for filters</param>
        /// <param name="serializedPropertyValue">Value serialized to be filtered</param>
        /// <returns>returns all entity json format</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, String.Empty);
        }


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
             EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // the field to be compared must be named like the result entity property 
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!value.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            
            string finalExpressionWhere = string.Empty;
            var ObjectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) 
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Substitui os campos do entity search para quem tem relacionamento composto
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcGrupoEconomico), true);
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref finalExpressionWhere, ObjectParameters);
            }
			string authorizationSearch = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
			if (authorizationSearch != "true")
			{
			  finalExpressionWhere = String.Concat(finalExpressionWhere.IsNullOrEmpty() ? string.Empty : "(" + finalExpressionWhere + ") And ", authorizationSearch);
			}

            // Empty filter and where have return all rows.
            if (finalExpressionWhere.IsNullOrEmpty())
            {
                finalExpressionWhere = "true";
            }

            var query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(finalExpressionWhere, ObjectParameters.ToArray());

            return     query.Select(entity => new LookUpTbcGrupoEconomico { 
                                             DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                                             ,IdGpecon = entity.ID_GPECON
                   
                 });


        }

        /// <returns>List of entity value filtered</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// gets the lookup cadastroemissor.
        /// </summary>
        /// <returns>LookUpCadastroEmissor iquerieble.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(String.Empty, String.Empty, String.Empty);
        }

        /// <param name="serializedEntitySearch">Serialized entitySearch</param>
        /// <returns>Returns all entity filtered entitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroEmissor(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <param name="propertyName">Property name using for filters</param>
        /// <param name="serializedPropertyValue">Value serialized to be filtered</param>
        /// <returns>returns all entity json format</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, String.Empty);
        }      
    }
}
