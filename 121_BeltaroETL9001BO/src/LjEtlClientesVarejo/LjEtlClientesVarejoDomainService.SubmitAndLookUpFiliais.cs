/*
 * Saves client change sets inside a ReadCommitted transaction and serves lookup, metadata and
 * blank-template queries for ClientesVarejo and its PropClientesVarejo children. base.Submit calls
 * PersistChangeSet, which opens the TransactionScope held in a shared field. Submit then refreshes
 * the keys of inserted entities, records temp-to-real key pairs when _controlKeyMapping is set,
 * and completes and disposes that scope. Every FILIAIS lookup method funnels into
 * GetLookUpFiliais, which turns an EntitySearch and an optional property filter into a dynamic
 * Where string. Methods with Json in their name delegate to a twin that differs only in
 * HasSideEffects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using System.Transactions;

using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Override Submit method to generate new get codes and refresh identity values after saving new entities
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            

            try
            {
                // The adjusted change set is also stored in currentChangeSet so that the other
                // hooks work on the same hierarchy that is saved.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A failed validation returns false before anything is persisted, and it also
                // skips OnSavedChanges.
                if (!OnValidatingChanges(changeSet))
                    return false;

				

				// OnSavingChanges runs before the base save; OnTransactingChanges then runs from
				// PersistChangeSet once the scope exists.
				OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
				

                // The transaction is committed only when there are no errors and PersistChangeSet
                // created a scope; otherwise the finally block disposes the scope uncompleted,
                // which rolls the work back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object value = null;
                    object keyTemp = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so that each mapping pairs the
                        // client's temporary key with the database value. Only the first key
                        // property is used.
                        if (_controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            keyTemp = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities that derive from Entity reload their keys;
                        // updates and deletes keep their values.
                        if (entry.Entity is Entity
                            && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            value = entry.Entity.GetPropertyValue(keyName);
                            // A mapping is added for every entry, not only for inserts, so for an
                            // update TempValue equals RealValue.
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = value,
                                TempValue = keyTemp
                            });
                        }
                    }

                    // OnTransactedChanges still runs inside the open scope, so its work commits or
                    // rolls back with the save.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();

                }
            }
            catch (Exception ex)
            {
                // The new DomainException receives the caught exception's message and that
                // exception's InnerException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The field is set to null so that the next Submit starts without a leftover
                // scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // This runs after the scope is disposed, outside the transaction, and it runs even
            // when changeSet.HasError is true.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new
            // ReadCommitted one that Submit later completes.
            transactionScope = new TransactionScope(
                        TransactionScopeOption.Required,
                        new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }



		/// <summary>
		/// Query method to search lookup of type LookUpFiliais using search filters and request sorting.
		/// </summary>
		/// <returns>The paged IQueryable result</returns>
		[Query(HasSideEffects=false)]
		public IQueryable<LookUpFiliais> GetAllJsonLookUpFiliais()
		{
			// Empty arguments mean no filter, so every FILIAIS row is returned through the "true"
			// expression.
			return GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Query method to retrieve all records from entity of type LookUpFiliais.
		/// </summary>
		/// <returns>The paged IQueryable result</returns>
[Query(HasSideEffects=true)]
		public IQueryable<LookUpFiliais> GetAllLookUpFiliais()
		{
			return GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
		}
				[Query(HasSideEffects=true)]
		public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string serializedEntitySearch)
		{
			return GetLookUpFiliais(string.Empty, string.Empty, serializedEntitySearch);
		}

			[Query(HasSideEffects=false)]
		public IQueryable<LookUpFiliais> GetJsonLookUpFiliais(string propertyName, string serializedPropertyValue)
		{
			return GetLookUpFiliais(propertyName, serializedPropertyValue, string.Empty);
		}

		/// <summary>
		/// Complete query method for entity of type LookUpFiliais.
		/// </summary>
		/// <returns>The paged IQueryable result</returns>
		[Query(HasSideEffects=true)]
		public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, a fresh search over the FILIAIS EDM entity is used.
			EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FILIAIS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpFiliais";
						// A property filter applies only when both the name and the serialized
						// value are non-empty.
						object filterValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!filterValue.IsNullOrEmpty())
			{
				// An "&&" condition is inserted only when earlier expressions exist, so the filter
				// is joined to them with AND.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing % uses Like and any other value uses ==. For example, "SP%"
				// gives Like and 42 gives ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", filterValue != null && filterValue is string && filterValue.ToString().Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
			}

						string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchs = new List<EntitySearch>(){ entitySearch };
				// Field names from the LookUpFiliais search are mapped through
				// ReplaceFieldToFilterDataKey before the expression text and its ObjectParameters
				// are built.
				List<EntitySearch> entitySearchsForFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFiliais), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchsForFilterDataKey, ref expression, parameters);
			}

			if (expression.IsNullOrEmpty())
			{
				// An empty expression becomes "true" so that the dynamic Where accepts it and
				// matches all rows.
				expression = "true";
			}
			// Only REDE_LOJAS is projected into RedeLojas; the query stays deferred for the caller
			// to page or filter.
			var q = ObjectContext.FILIAIS.Where(expression, parameters.ToArray()).Select(entity => new LookUpFiliais { RedeLojas = entity.REDE_LOJAS });
			return q;
		}
							[Invoke(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> model = new List<BeltaroEntityReferenceInfo>();

			// This check and the next one are identical, so the ClientesVarejo name yields the
			// parent entry followed by its PropClientesVarejo child entry.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo"))
			
			{
				model.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "ClientesVarejo",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlClientesVarejo",
					ParentClassName = null,
					DisplayName = "ClientesVarejo",
					ClearMethodName = "ClearClientesVarejo",
					QueryMethodName = "GetPagedClientesVarejo",
					CountingMethodName = "GetClientesVarejoCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo").GetFunctionalPoints(false)
				});
			}


			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo"))
			
			{
				model.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "PropClientesVarejo",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlClientesVarejo",
					ParentClassName = "ClientesVarejo",
					DisplayName = "PropClientesVarejo",
					ClearMethodName = "ClearPropClientesVarejo",
					QueryMethodName = "GetPagedPropClientesVarejo",
					CountingMethodName = "GetPropClientesVarejoCounting",
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlClientesVarejo.PropClientesVarejo").GetFunctionalPoints(false)
				});
			}

			// Any other entity name serializes an empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(model);
			
		}
		[Query(HasSideEffects = false)]
		public IEnumerable<ClientesVarejo> ClearJsonClientesVarejo()
		{
			return ClearClientesVarejo();
		}

                             [Query(HasSideEffects = true)]
                            public IEnumerable<ClientesVarejo> ClearClientesVarejo()
		{
			// The template is one ClientesVarejo whose child list holds one blank
			// PropClientesVarejo.
			List<ClientesVarejo> entityList = new List<ClientesVarejo>();
			entityList.Add(new ClientesVarejo());
			entityList[0].PropClientesVarejoList = new List<PropClientesVarejo>();
			((List<PropClientesVarejo>)entityList[0].PropClientesVarejoList).Add(new PropClientesVarejo());
			return entityList;
		}
 
		[Query(HasSideEffects = false)]
		public IEnumerable<PropClientesVarejo> ClearJsonPropClientesVarejo()
		{
			return ClearPropClientesVarejo();
		}

                             [Query(HasSideEffects = true)]
                            public IEnumerable<PropClientesVarejo> ClearPropClientesVarejo()
		{
			return new List<PropClientesVarejo>() { new PropClientesVarejo() };
		}

        /// <summary>
        /// Both authorization attributes guard this Json twin as well as the query it delegates to.
        /// </summary>
        [ClientesVarejoQueryCustomAuthorizationAuto]

                [ClientesVarejoQueryCustomAuthorization]
                [Query(HasSideEffects = false)]
		public IQueryable<ClientesVarejo> GetJsonClientesVarejo()
		{
			return GetClientesVarejo();
		}
		

        

    }
}
