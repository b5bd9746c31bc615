/*
 * Serves row counts and insert, update and delete handlers for one parent entity type and four
 * child entity types, all running on one shared Entity Framework ObjectContext. Each count turns a
 * serialized list of search entries into an Entity SQL where-clause with bound parameters, then
 * counts the rows that match. Each write handler runs its own authorization check unless the
 * instance-wide IsSecure flag is already set. Once any handler has passed that check, it sets
 * IsSecure, so later handlers on the same instance skip their checks. Child handlers take no
 * action when their parent is marked for Delete in the same change set. Four small predicates test
 * search entries and their field expressions by fixed name strings.
 */
namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Counts agenda rows that match the serialized filter. HasSideEffects makes RIA Services
        /// send this invoke as a POST rather than a cacheable GET.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidProcessoServidorAgendaQueryCustomAuthorization()]
        [MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
        public int GetMidProcessoServidorAgendaCounting(string serializedEntitySearch)
        {
            // A null or empty argument becomes an empty search list, so the string is deserialized
            // only when there is something to read.
            var ee = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Maps the search fields to the filter data keys of the agenda type before any
            // predicate is built. The true flag is passed through unchanged.
            List<EntitySearch> dataExpression = EntitySearch.ReplaceFieldToFilterDataKey(ee, typeof(MidProcessoServidorAgenda), true);
            // Fills whereCondition by reference and adds one ObjectParameter per bound value. "it"
            // is the default alias that ObjectQuery builder methods give the current row, so the
            // predicate must refer to fields through that alias.
            ObjectContextExtensions.GetEntityQueryExpression(dataExpression, ref whereCondition, parameters, "", "it", 0);
            
            // When no predicate comes back, for example from an empty search list, "true" makes
            // the Entity SQL Where match every row. An empty string would not be a valid
            // predicate.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            // The parameters passed here must be the same list the helper filled, or the named
            // placeholders in whereCondition stay unbound. Select(j=>1) reduces each projected row
            // to a constant, so Count only counts the filtered agenda rows.
            return (from ent in this.ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA.Where(whereCondition, parameters.ToArray())
            select new { entity = ent, entityAl1 = ent.MPROCESSO_SERVIDOR }).Select(j=>1).Count();
        }


        /// <summary>
        /// Counts Gpcon rows with the same filter pipeline as the agenda count. Here each matching
        /// row is projected straight to a constant, with no navigation property.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidProcessoServidorGpconQueryCustomAuthorization()]
        [MidProcessoServidorGpconQueryCustomAuthorizationAuto()]
        public int GetMidProcessoServidorGpconCounting(string serializedEntitySearch)
        {
            // Deserializes only a non-empty argument. An empty or null string means no filter.
            var ee = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The field-to-key mapping uses the Gpcon type, so the names in the filter must belong
            // to that entity.
            List<EntitySearch> dataExpression = EntitySearch.ReplaceFieldToFilterDataKey(ee, typeof(MidProcessoServidorGpcon), true);
            ObjectContextExtensions.GetEntityQueryExpression(dataExpression, ref whereCondition, parameters, "", "it", 0);
            
            // Falls back to "true" so the count covers the whole set when no predicate was
            // produced.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            // The Where call runs on the ObjectSet, so the predicate and its parameters are part
            // of the query the database executes.
            return (from ent in this.ObjectContext.MID_PROCESSO_SERVIDOR_GPCON.Where(whereCondition, parameters.ToArray())
            select 1).Count();
        }




        /// <summary>
        /// Marks the parent entity for Update in the ObjectContext, after an authorization check
        /// that runs at most once per service instance.
        /// </summary>
        [MidProcessoServidorUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorUpdateCustomAuthorization()]
        [Update]
        public void UpdateMidProcessoServidor(MidProcessoServidor entity)
        {
            // When IsSecure is already true, an earlier handler on this instance passed its check,
            // and this one goes straight to ApplyChanges.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the running operation is not this method. That is the case when the method is
                // reached from another operation. When this method is itself the running
                // operation, nothing is checked here.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidProcessoServidor"))
                {
                    // A new instance of the Auto attribute is created and asked to authorize
                    // against this service. Only the Auto attribute is evaluated here; the
                    // attribute without that suffix is not called in this branch.
                    AuthorizationResult authorizationResult = new MidProcessoServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the handler before ApplyChanges,
                        // with the result's message in a DomainException.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after a successful manual check, and it covers every
                    // handler later called on this instance.
                    this.IsSecure = true;
                }
            }
            // The null arguments stand for the slots that are not used here. For the parent type,
            // the last slot is also null because there is no parent entity above it.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same pattern as the update handler, but the parent entity is applied as an Insert.
        /// </summary>
        [MidProcessoServidorInsertCustomAuthorizationAuto()]
        [MidProcessoServidorInsertCustomAuthorization()]
        [Insert]
        public void InsertMidProcessoServidor(MidProcessoServidor entity)
        {
            // When IsSecure is already set, the insert goes ahead without a new check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidProcessoServidor"))
                {
                    // The Insert variant of the Auto attribute decides access when this method is
                    // not the running operation.
                    AuthorizationResult authorizationResult = new MidProcessoServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Registers the new parent in the ObjectContext with ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same pattern as the update handler, but the parent entity is applied as a Delete.
        /// </summary>
        [MidProcessoServidorDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidProcessoServidor(MidProcessoServidor entity)
        {
            if (!this.IsSecure)
            {
                // The operation name compared here must match this method's name exactly, or the
                // manual check runs again even when this is the running operation.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidProcessoServidor"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Marks the parent for deletion. The child handlers below check this state through the
            // change set and skip their own work.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }


        /// <summary>
        /// Updates a Cadastro child. After authorization, the change is applied only if the owning
        /// parent is not being deleted in the same submit.
        /// </summary>
        [MidProcessoServidorCadastroUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorCadastroUpdateCustomAuthorization()]
        [Update]
        public void UpdateMidProcessoServidorCadastro(MidProcessoServidorCadastro entity)
        {
            if (!this.IsSecure)
            {
                // The same once-per-instance authorization gate as the parent handlers, keyed on
                // this method's name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidProcessoServidorCadastro"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The change is applied when the child has no parent, when there is no change set, or
            // when the parent's operation in the change set is anything but Delete. Example: if
            // the parent's operation is Delete, the condition is false and the child update is
            // skipped. The parent is passed as the last argument of ApplyChanges.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Inserts a Cadastro child under the same authorization gate and parent-delete rule.
        /// </summary>
        [MidProcessoServidorCadastroInsertCustomAuthorizationAuto()]
        [MidProcessoServidorCadastroInsertCustomAuthorization()]
        [Insert]
        public void InsertMidProcessoServidorCadastro(MidProcessoServidorCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidProcessoServidorCadastro"))
                {
                    // The Insert variant of the Cadastro Auto attribute decides access here.
                    AuthorizationResult authorizationResult = new MidProcessoServidorCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Without a change set (ChangeSet null), the insert is always applied, because there
            // is no parent operation to look up.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Deletes a Cadastro child. It is skipped when its parent is also being deleted in this
        /// submit.
        /// </summary>
        [MidProcessoServidorCadastroDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorCadastroDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidProcessoServidorCadastro(MidProcessoServidorCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidProcessoServidorCadastro"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The order of the || tests matters. The null checks on the parent and on ChangeSet
            // come first, so GetChangeOperation is only called when both exist.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidProcessoServidor);
        }


        /// <summary>
        /// Updates an Agenda child with the same gate, parent check and parent-passing ApplyChanges
        /// as the Cadastro handlers.
        /// </summary>
        [MidProcessoServidorAgendaUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorAgendaUpdateCustomAuthorization()]
        [Update]
        public void UpdateMidProcessoServidorAgenda(MidProcessoServidorAgenda entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidProcessoServidorAgenda"))
                {
                    // The Agenda Update Auto attribute decides access when this method is not the
                    // running operation.
                    AuthorizationResult authorizationResult = new MidProcessoServidorAgendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A parent marked for Delete in the change set suppresses the child update.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Inserts an Agenda child. The parent-delete rule applies unchanged.
        /// </summary>
        [MidProcessoServidorAgendaInsertCustomAuthorizationAuto()]
        [MidProcessoServidorAgendaInsertCustomAuthorization()]
        [Insert]
        public void InsertMidProcessoServidorAgenda(MidProcessoServidorAgenda entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidProcessoServidorAgenda"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorAgendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The new child is registered with its parent passed as the last argument, unless the
            // parent is being deleted.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Deletes an Agenda child unless its parent is being deleted too.
        /// </summary>
        [MidProcessoServidorAgendaDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorAgendaDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidProcessoServidorAgenda(MidProcessoServidorAgenda entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidProcessoServidorAgenda"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorAgendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A parent under Delete causes this child delete to be skipped.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidProcessoServidor);
        }


        /// <summary>
        /// Updates an Estado child with the shared authorization gate and the parent-delete rule.
        /// </summary>
        [MidProcessoServidorEstadoUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorEstadoUpdateCustomAuthorization()]
        [Update]
        public void UpdateMidProcessoServidorEstado(MidProcessoServidorEstado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidProcessoServidorEstado"))
                {
                    // The Estado Update Auto attribute decides access here.
                    AuthorizationResult authorizationResult = new MidProcessoServidorEstadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The child update goes ahead unless the change set marks the parent for Delete.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Inserts an Estado child under the same rules as the other child inserts.
        /// </summary>
        [MidProcessoServidorEstadoInsertCustomAuthorizationAuto()]
        [MidProcessoServidorEstadoInsertCustomAuthorization()]
        [Insert]
        public void InsertMidProcessoServidorEstado(MidProcessoServidorEstado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidProcessoServidorEstado"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorEstadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Applies the insert with the parent attached, unless the parent is being deleted.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Deletes an Estado child unless its parent is being deleted.
        /// </summary>
        [MidProcessoServidorEstadoDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorEstadoDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidProcessoServidorEstado(MidProcessoServidorEstado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidProcessoServidorEstado"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorEstadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A deleted parent causes this child delete to be skipped.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidProcessoServidor);
        }


        /// <summary>
        /// Updates a Gpcon child. Gpcon is the same entity type that
        /// GetMidProcessoServidorGpconCounting counts.
        /// </summary>
        [MidProcessoServidorGpconUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorGpconUpdateCustomAuthorization()]
        [Update]
        public void UpdateMidProcessoServidorGpcon(MidProcessoServidorGpcon entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidProcessoServidorGpcon"))
                {
                    // The Gpcon Update Auto attribute decides access here.
                    AuthorizationResult authorizationResult = new MidProcessoServidorGpconUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The child update goes ahead unless the parent is under Delete in the change set.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Inserts a Gpcon child with the shared gate and the parent-delete rule.
        /// </summary>
        [MidProcessoServidorGpconInsertCustomAuthorizationAuto()]
        [MidProcessoServidorGpconInsertCustomAuthorization()]
        [Insert]
        public void InsertMidProcessoServidorGpcon(MidProcessoServidorGpcon entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidProcessoServidorGpcon"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorGpconInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Applies the insert with the parent passed along, unless the parent is being deleted.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Deletes a Gpcon child unless its parent is also being deleted.
        /// </summary>
        [MidProcessoServidorGpconDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorGpconDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidProcessoServidorGpcon(MidProcessoServidorGpcon entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidProcessoServidorGpcon"))
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorGpconDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A deleted parent causes this child delete to be skipped.
            if (entity.MidProcessoServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcessoServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidProcessoServidor);
        }

        /// <summary>
        /// Returns true only for a search entry whose EntityName is exactly
        /// "MidProcessoServidorEstado". The comparison is ordinal and case-sensitive.
        /// </summary>
        private static bool IsEstadoSearch(EntitySearch e)
        {
            return e.EntityName == "MidProcessoServidorEstado";
        }

        private static bool IsSiglaUfFieldExpression(EntitySearchExpression e)
        {
            // Matches a Field expression whose value text is either "SiglaUf" or the two-quote
            // text ''. Any other expression name, for example one that is not "Field", gives false
            // without reading the value.
            return e.Name == "Field" && (e.Value.ToString() == "SiglaUf" || e.Value.ToString() == "''");
        }

        /// <summary>
        /// Returns true only for a search entry whose EntityName is exactly
        /// "MidProcessoServidorGpcon".
        /// </summary>
        private static bool IsGpconSearch(EntitySearch e)
        {
            return e.EntityName == "MidProcessoServidorGpcon";
        }

        private static bool IsDescGpeconFieldExpression(EntitySearchExpression e)
        {
            // Matches a Field expression whose value text is either "DescGpecon" or the two-quote
            // text ''. The value is compared through ToString, so only its string form matters.
            return e.Name == "Field" && (e.Value.ToString() == "DescGpecon" || e.Value.ToString() == "''");
        }
    }
}
