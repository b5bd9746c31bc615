/*
 * Builds Entity SQL filter text from lists of EntitySearch descriptors and works with Entity
 * Framework object contexts: it finds a navigation path between two entity types by reflection,
 * reloads the context's metadata, sets reference keys, copies edited values onto tracked
 * originals, and undoes pending changes by entity state. The query builder keeps its shared state
 * in three places: the ref query string it appends to, the queryParameters list whose count is
 * handed to each expression, and an analyzedList that every recursive call reads and extends.
 * Because of analyzedList, each search is written at most once, whichever level reaches it first.
 */
namespace Beltaro.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;

    public static partial class ObjectContextExtensions
    {
        #region Values
        /// <summary>
        /// Entry point for the filter builder. It starts a new, empty analyzed list, so searches
        /// marked in an earlier call are not skipped. The text is appended to whatever query
        /// already holds.
        /// </summary>
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters, string edmParentEntityName = "", string alias = "it", int level = 0)
        {
            GetQueryExpression(entitySearchList, ref query, queryParameters, edmParentEntityName, alias, level, new List<EntitySearch>());
        }

        /// <summary>
        /// The same filter, asked of the context the query runs on (this.ObjectContext.GetEntityQueryExpression(...)).
        /// </summary>
        public static void GetEntityQueryExpression(this ObjectContext context, List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters, string edmParentEntityName = "", string alias = "it", int level = 0)
        {
            // The context is not read. The call only forwards to the list overload.
            entitySearchList.GetEntityQueryExpression(ref query, queryParameters, edmParentEntityName, alias, level);
        }

        /// <summary>
        /// The Entity SQL predicate that selects every row of the entity's table, for a search that gave no
        /// filter (the string Where needs one): "true".
        /// </summary>
        public static string GetExpressionAllSearch(Type entityType)
        {
            return "true";
        }

		/// <summary>
		/// Writes one level of the filter. At the top level (empty parent name) it takes every
		/// unanalyzed search with no parent, whatever its group. Below that it takes only searches
		/// whose parent name and QueryGroup match the caller's. Each taken search may recurse for
		/// its own children.
		/// </summary>
		static void GetQueryExpression(List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters, string edmParentEntityName, string alias, int level, List<EntitySearch> analyzedList, int queryGroup = 0)
        {
            string logicalOperator = "And";
            // Under a parent, each search that has filters gets its own alias:
            // alias_level_sublevel. For example, the first two children of a top-level "it"
            // search, called with level 1, become "it_1_1" and "it_1_2". At the top level the
            // alias stays as passed.
            string entityPathAlias = alias;
            // Counts only searches that pass HasFilters, so a search without filters does not use
            // up an alias number.
            int sublevel = 0;
            if (entitySearchList != null && entitySearchList.Count > 0)
            {
                // The sentinel entity name replaces everything built so far with a predicate that
                // no row satisfies. No other search in the list is then written.
                if (entitySearchList.Where(e => e.EntityName == "TestFalseCondition").Count() > 0)
                {
                    query = " 1=0";
                }
                else
                {
                    // ToList takes a snapshot of the matching searches before the loop. Recursive
                    // calls add to analyzedList while this loop runs, so the Contains check must
                    // be read when the snapshot is made.
                    foreach (EntitySearch search in entitySearchList.Where(e => !analyzedList.Contains(e) && ((e.EdmParentEntityName.IsNullOrEmpty() && edmParentEntityName.IsNullOrEmpty())
                                                                                                             || (e.EdmParentEntityName == edmParentEntityName && e.QueryGroup == queryGroup))).ToList())
					{
						// Marked before recursing, because nested calls scan the same full list
						// and must not write this search again.
						analyzedList.Add(search);
                        // The connector belongs to the search and goes in front of it. "||" gives
                        // Or, and any other value, including null, gives And.
                        logicalOperator = search.ConnectionCondition == "||" ? "Or" : "And";
                        // The connector goes before an opening parenthesis. The check on the next
                        // connector skips "(" searches, so the first item inside the group follows
                        // "(" directly.
                        if (search.Parentheses == "(")
                        {
                            if (!query.IsNullOrEmpty())
                                query += " " + logicalOperator;
                            query += " (";
                        }
                        if (search.HasFilters(entitySearchList))
                        {
                            sublevel++;
                            if (!edmParentEntityName.IsNullOrEmpty())
                                entityPathAlias = alias + "_" + level + "_" + sublevel;
                            // A connector is added only when text already exists and this search
                            // will write something: either a non-excluded expression or a
                            // subquery.
                            if (search.Parentheses != "(" &&!query.IsNullOrEmpty() 
                                && ((search.Expressions.Where(e => !e.Excluded).Count() > 0 || !search.SubQueryInfo.IsNullOrEmpty())))
                                query += " " + logicalOperator;
                            bool hasExist = false;
                            // With a subquery this opens "Exists(". With only expressions it opens
                            // a bare "(". hasExist records that one ")" is owed after any child
                            // searches are written.
                            if (search.Expressions.Where(e => !e.Excluded).Count() > 0 || !search.SubQueryInfo.IsNullOrEmpty())
                            {
                                hasExist = true;
                                query += " " + (search.SubQueryInfo.IsNullOrEmpty() ? "" : "Exists") + "(";
                            }
                            // #Alias# becomes this search's alias and #ParentAlias# the enclosing
                            // one, for example "it_1_1" and "it". A trailing " And" joins the
                            // subquery to the expressions that follow it.
                            if (!search.SubQueryInfo.IsNullOrEmpty())
                                query += search.SubQueryInfo.Replace("#Alias#", entityPathAlias).Replace("#ParentAlias#", alias) +
                                         (search.Expressions.Where(e => !e.Excluded).Count() > 0 ? " And" : "");

                            if (search.Expressions.Where(e => !e.Excluded).Count() > 0)
                            {
                                // GetFullExpression appends its text to query and fills this
                                // dictionary. It receives the number of parameters already
                                // collected from earlier searches, then each name and value
                                // becomes an ObjectParameter.
                                Dictionary<string, object> parameters = new Dictionary<string, object>();
                                search.GetFullExpression(ref query, parameters, entityPathAlias, queryParameters.Count, search.ParamSuffix);
                                if (parameters.Count > 0)
                                {
                                    foreach (KeyValuePair<string, object> par in parameters)
                                        queryParameters.Add(new ObjectParameter(par.Key, par.Value));
                                }
                            }

                            // Children are written before the ")" below, so they land inside this
                            // search's Exists or group. They use this search's alias as their
                            // parent alias and its QueryGroup.
                            if (!search.EdmEntityName.IsNullOrEmpty())
                                GetQueryExpression(entitySearchList, ref query, queryParameters, search.EdmEntityName, entityPathAlias, level + 1, analyzedList, search.QueryGroup);
                            if(hasExist)
                                query += ") ";
                        }
                        // Written even when HasFilters is false, so it pairs with the "(" that an
                        // earlier search opened.
                        if (search.Parentheses == ")")
                        {
                            query += ") ";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search over the EntityReference properties of entityType, found by matching
        /// the text of each member. It returns parentPath extended with property aliases, ending in
        /// "#" when entityTo is reached, or an empty string otherwise.
        /// </summary>
        private static string GetFullPath(Type entityType, string entityTo, string parentPath, List<string> analysedPaths)
        {
            string thePath = String.Empty;
            string nextPath = String.Empty;

            if (entityType != null && !entityType.IsAbstract)
            {
                var memberNames = entityType.GetMembers();
                // Extract cuts the referenced type's full name from between "EntityReference`1["
                // and "] ". It cuts the property alias from between "] " and "Reference".
                var members = memberNames.Where(e => e.MemberType.ToString() == "Property"
                        && e.ToString().IndexOf("EntityReference`1", System.StringComparison.CurrentCultureIgnoreCase) >= 0).ToArray().Select(member => new { ReferenceOfType = member.ToString().Extract("EntityReference`1[", "] "), ReferenceAlias = member.ToString().Extract("] ", "Reference") });
                // When some reference points directly at entityTo, the loop is limited to
                // references of that type, so a direct step wins over a deeper route.
                var theReferenceOfType = members.Where(member => member.ReferenceOfType.Right(".") == entityTo).Select(member => member.ReferenceOfType).FirstOrDefault();
                foreach (var member in members.Where(e => theReferenceOfType.IsNullOrEmpty() || e.ReferenceOfType == theReferenceOfType))
                {
                    if (!member.ReferenceOfType.IsNullOrEmpty() && !member.ReferenceAlias.IsNullOrEmpty())
                    {
                        if (member.ReferenceOfType.Right(".") == entityTo)
                        {
                            // "#" marks a completed path. Callers test for it and strip it.
                            thePath = parentPath + "." + member.ReferenceAlias + "#";
                            break;
                        }
                        else
                        {
                            // analysedPaths is shared across the whole search. Recording each step
                            // stops the same reference from being expanded twice, which ends
                            // cycles between entities that reference each other.
                            string fullPath = ("." + parentPath).Right(".") + "." + member.ReferenceAlias;
                            if (!analysedPaths.Contains(fullPath))
                            {
                                analysedPaths.Add(fullPath);
                                // The type is looked up in entityType's assembly. If it is not
                                // found, the null type makes the recursive call return an empty
                                // string at the abstract/null check.
                                Type theType = entityType.Assembly.GetType(member.ReferenceOfType);
                                nextPath = GetFullPath(theType, entityTo, parentPath + "." + member.ReferenceAlias, analysedPaths);
                                // A branch without "#" did not reach the target, so the loop goes
                                // on to the next reference.
                                if (nextPath.Contains("#"))
                                {
                                    thePath = nextPath;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return thePath;
        }

        /// <summary>
        /// entityFrom names an ObjectSet property of the context, whose generic argument is the
        /// starting entity type. The result is a dotted path rooted at "it", such as
        /// "it.Client.Country". Equal names give "it", and an unknown property or an unreachable
        /// target gives an empty string.
        /// </summary>
        public static string GetEntityPath(this ObjectContext context, string entityFrom, string entityTo)
        {
            if (entityFrom == entityTo)
                return "it";

            string thePath = String.Empty;
            Type contextType = context.GetType();
            PropertyInfo prop = contextType.GetProperty(entityFrom);
            if (prop != null && prop.ToString().IndexOf("System.Data.Objects.ObjectSet`1[") >= 0)
			{
				var theType = prop.PropertyType.GetGenericArguments().FirstOrDefault();
				List<string> analysedPaths = new List<string>();
				thePath = GetFullPath(theType, entityTo, "it", analysedPaths);
            }
            return thePath.Replace("#", String.Empty);
        }

        public static void RefreshMetadata(this ObjectContext context)
        {
            // Loads the metadata of the assembly that holds the class derived directly from
            // ObjectContext.
            context.ObjectStateManager.MetadataWorkspace.LoadFromAssembly(GetMetaDataType(context.GetType()).Assembly);
        }

        private static Type GetMetaDataType(Type type)
        {
            // Types are compared by simple name, walking up base types until the direct base is
            // named like ObjectContext.
            if (type.BaseType.Name == typeof(ObjectContext).Name)
                return type;
            else
                return GetMetaDataType(type.BaseType);
        }

        /// <summary>
        /// Points the entity's navigation reference relationPropertyName at newkey. It returns
        /// early on a null key or an unknown property. The property name must also be the entity
        /// type's simple name in the context's namespace, because the stub below is created from
        /// it.
        /// </summary>
        public static void UpdateRelationship(this ObjectContext context, IEntityWithRelationships entity, EntityKey newkey,
                                              string relationPropertyName, ChangeOperation operation)
        {
            if (newkey.IsNull())
                return;

            if (entity.GetType().GetProperty(relationPropertyName) == null)
                return;

            ObjectStateEntry newstate;
            // For an insert whose key is not yet tracked, a stub entity carrying only the key
            // values is attached, so the lookup below can resolve it. Activator needs a
            // parameterless constructor, and a non-EntityObject type yields null, so no stub is
            // made.
            if (operation == ChangeOperation.Insert && (!context.ObjectStateManager.TryGetObjectStateEntry(newkey, out newstate)))
            {
                Type entityType = context.GetType().Assembly.GetType(context.GetType().Namespace + "." + relationPropertyName);
                EntityObject newentity = (entityType.IsNull() ? null : Activator.CreateInstance(entityType)) as EntityObject;
                if (!newentity.IsNull())
                {
                    newentity.EntityKey = newkey;
                    foreach (var value in newkey.EntityKeyValues)
                        newentity.SetPropertyValue(value.Key, value.Value);
                    context.Attach(newentity);
                }
            }
            // Reads the companion "<name>Reference" property, which holds the EntityReference for
            // the navigation property.
            var r = (EntityReference)entity.GetPropertyValue(relationPropertyName + "Reference");

            if (r == null || r.EntityKey == null)
            {
                if (r == null && operation != ChangeOperation.Insert)
                    return;
                object relatedentity;

                if (context.TryGetObjectByKey(newkey, out relatedentity))
                {
                    if (operation == ChangeOperation.Insert)
                        entity.SetPropertyValue(relationPropertyName, relatedentity);
                    // After an insert has set the navigation property, it equals relatedentity, so
                    // the key is left alone. For other operations the key is set only when the
                    // navigation points elsewhere.
                    if (r != null && !relatedentity.Equals(entity.GetPropertyValue(relationPropertyName)))
                    {
                        r.EntityKey = newkey;
                    }
                }
                // A row inserted before the one it references, which the same change set adds after it (a product
                // saved before its new client), keeps the key, so its column is written.
                else if (r != null && operation == ChangeOperation.Insert)
                    r.EntityKey = newkey;
            }
            else if (!r.EntityKey.Equals(newkey))
            {
                r.EntityKey = newkey;
            }
        }

        /// <summary>
        /// Walks up base types to the class that derives directly from a type named EntityObject
        /// and returns that class's name. For example, a SpecialProduct deriving from Product,
        /// which derives from EntityObject, gives "Product". A null type or a type without a base
        /// gives "". The context is not read.
        /// </summary>
        public static string GetEntitySetName(this ObjectContext context, Type type)
        {
            if (type == null || type.BaseType == null)
                return "";
            else
            {
                if (type.BaseType.Name == "EntityObject")
                    return type.Name;
                else
                    return GetEntitySetName(context, type.BaseType);
            }
        }

        /// <summary>
        /// Attaching a detached original first gives ApplyCurrentValues a tracked entry to copy
        /// onto. The set name comes from entity's key, and nothing happens when either object is
        /// null.
        /// </summary>
        public static void AttachUpdated(this ObjectContext context, EntityObject entity, EntityObject originalEntity, bool updateReferences = true)
        {
            if (entity != null && originalEntity != null)
            {
                if (originalEntity.EntityState == System.Data.EntityState.Detached)
                    context.Attach(originalEntity);
                context.ApplyCurrentValues<EntityObject>(entity.EntityKey.EntitySetName, entity);
                if (updateReferences)
                    context.ApplyReferencePropertyChanges(entity, originalEntity);
            }
        }

        /// <summary>
        /// Only single-valued ends are handled, because collection ends fail the cast. A key is
        /// copied from entity to originalEntity only when entity's end has one, so a null current
        /// key never clears the original's.
        /// </summary>
        public static void ApplyReferencePropertyChanges(this ObjectContext context, IEntityWithRelationships entity, IEntityWithRelationships originalEntity)
        {
            foreach (IRelatedEnd relatedEnd in originalEntity.RelationshipManager.GetAllRelatedEnds())
            {
                EntityReference entityReference = relatedEnd as EntityReference;
                if (entityReference != null)
                {
                    EntityReference current = entity.RelationshipManager.GetRelatedEnd(entityReference.RelationshipName, entityReference.TargetRoleName) as EntityReference;

                    if (current.EntityKey != null && (entityReference.EntityKey == null || !entityReference.EntityKey.Equals(current.EntityKey)))
                        entityReference.EntityKey = current.EntityKey;
                }
            }
        }

        /// <summary>
        /// Undoes changes in three passes: added entities are removed, deleted ones are reloaded,
        /// and modified ones get their original values back. Relationship entries are filtered from
        /// the added and deleted passes.
        /// </summary>
        public static void CancelChanges(this ObjectContext context)
        {
            foreach (ObjectStateEntry state in context.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Where(e => !e.IsRelationship))
                context.CancelChanges(state.Entity as EntityObject);
            foreach (ObjectStateEntry state in context.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted).Where(e => !e.IsRelationship))
                context.CancelChanges(state.Entity as EntityObject);
            foreach (ObjectStateEntry state in context.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                context.CancelChanges(state.Entity as EntityObject);
        }

        public static void CancelChanges(this ObjectContext context, Entity entity)
        {
            // Cancels each mapped EdmEntity in turn. Each is cast with as, so each must be an
            // EntityObject.
            foreach (EdmEntityMetaData metaData in entity.MetaDataMaps)
            {
                context.CancelChanges(metaData.EdmEntity as EntityObject);
            }
        }

        public static void CancelChanges(this ObjectContext context, EntityObject entity)
        {
            // A deleted entity is reloaded from the database with StoreWins.
            if (entity.EntityState == EntityState.Deleted)
            {
                context.Refresh(RefreshMode.StoreWins, entity);
            }
            else if (entity.EntityState == EntityState.Added)
            {
                // Deleting an object that is still Added detaches it, so it is never inserted.
                context.DeleteObject(entity);
            }
            else if (entity.EntityState == EntityState.Modified)
            {
                var stateEntry = context.ObjectStateManager.GetObjectStateEntry(entity.EntityKey);
                // Each field is compared with its original and copied back only where they differ.
                for (int propertyIndex = 0; propertyIndex < stateEntry.OriginalValues.FieldCount; propertyIndex++)
                {
                    if (!stateEntry.CurrentValues[propertyIndex].Equals(stateEntry.OriginalValues[propertyIndex]))
                    {
                        stateEntry.CurrentValues.SetValue(propertyIndex, stateEntry.OriginalValues[propertyIndex]);
                    }
                }
            }
        }
        #endregion
    }
}
