/*
 * Counts filtered rows and applies inserts, updates and deletes for the LjvCtrl family of entities
 * on the shared DbContext. Each count method turns a serialized EntitySearch list into a dynamic
 * LINQ filter string with parameters and runs it against one table. When HasGpeconControl is on,
 * it keeps only rows whose LJV_CTRL carries the context's ID_GPECON. Each change method runs its
 * authorization attribute by hand unless IsSecure is set or the framework is dispatching that very
 * operation, then sets IsSecure. Child entities are skipped when their parent is being deleted in
 * the same ChangeSet.
 */
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Data.Entity;
using System.Transactions;
using System.Linq.Expressions;
using System.Diagnostics.Contracts;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel;


namespace SolsaDex.BV.LjvEtlCtrl
{
    /// <summary>
    /// Back-end domain service class, exposing those query and action methods to the Silverlight client.
    /// </summary>
    public partial class LjvEtlCtrlDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region EtlCtrl

        #region Counting

        #region LjvCtrlLog

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain operation. It returns how many
        /// LJV_CTRL_LOG rows match the serialized search, after the ID_GPECON restriction below.
        /// </summary>
        [Ignore]
        public int GetLjvCtrlLogCounting(string serializedEntitySearch)
        {
            #region Standard Code

            #region Variable Declaration

            // A null or empty string yields an empty search list, so no filter is built and every
            // row is counted, subject only to the ID_GPECON test.
            List<EntitySearch> entitySearchs = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filterLinq = string.Empty;
            List<ObjectParameter> ListParameter = new List<ObjectParameter>();

            // Excluded filters are adjusted before field names are mapped, so the mapping below
            // works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());

            List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvCtrlLog), true);
            // Fills filterLinq through the ref argument and adds to ListParameter; both go to
            // Where together below.
            list.GetEntityQueryExpression(ref filterLinq, ListParameter);

            // A constant "true" keeps the dynamic Where valid and matching every row when the
            // search produced no condition.
            if (filterLinq.IsNullOrEmpty())
                filterLinq = "true";

            // This only builds the query; nothing is sent to the database until Count below.
            IQueryable<SolsaDex.BM.LJV_CTRL_LOG> iQueryable = DbContext.LJV_CTRL_LOG.Where(filterLinq, parameters: ListParameter.ToArray());

            // Projecting the parent LJV_CTRL lets the ID_GPECON test join the same query. When
            // HasGpeconControl is false the predicate is true for every row. For example, with 10
            // matching rows of which 4 carry the context's ID_GPECON, the result is 4 with the
            // control on and 10 with it off.
            int count = iQueryable.
            Select(entity => new { entity, entityAl1 = entity.LJV_CTRL }).
            Where(operation => !HasGpeconControl || operation.entityAl1.ID_GPECON == DbContext.IdGpecon).
            Select(item => 1).Count();
            return count;
            #endregion Variable Declaration

            #endregion Standard Code

        }

        #endregion LjvCtrlLog

        #region LjvCaixaCtrl

        /// <summary>
        /// Same steps as the LJV_CTRL_LOG count, run against LJV_CAIXA_CTRL with field names mapped
        /// for LjvCaixaCtrl.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaCtrlCounting(string serializedEntitySearch)
        {
            #region Standard Code

            #region Variable Declaration

            List<EntitySearch> entitySearchs = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filterLinq = string.Empty;
            List<ObjectParameter> ListParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());

            List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvCaixaCtrl), true);
            list.GetEntityQueryExpression(ref filterLinq, ListParameter);

            if (filterLinq.IsNullOrEmpty())
                filterLinq = "true";

            IQueryable<SolsaDex.BM.LJV_CAIXA_CTRL> iQueryable = DbContext.LJV_CAIXA_CTRL.Where(filterLinq, parameters: ListParameter.ToArray());

            // Each LJV_CAIXA_CTRL row is tested through its own LJV_CTRL parent.
            int count = iQueryable.
            Select(entity => new { entity, entityAl1 = entity.LJV_CTRL }).
            Where(operation => !HasGpeconControl || operation.entityAl1.ID_GPECON == DbContext.IdGpecon).
            Select(item => 1).Count();
            return count;
            #endregion Variable Declaration

            #endregion Standard Code

        }

        #endregion LjvCaixaCtrl

        #region LjvCaixaFechamento

        /// <summary>
        /// Same steps applied to LJV_CAIXA_FECHAMENTO. Its ID_GPECON is reached two levels up,
        /// through LJV_CAIXA_CTRL and then LJV_CTRL.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaFechamentoCounting(string serializedEntitySearch)
        {
            #region Standard Code

            #region Variable Declaration

            List<EntitySearch> entitySearchs = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filterLinq = string.Empty;
            List<ObjectParameter> ListParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());

            List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvCaixaFechamento), true);
            list.GetEntityQueryExpression(ref filterLinq, ListParameter);

            if (filterLinq.IsNullOrEmpty())
                filterLinq = "true";

            IQueryable<SolsaDex.BM.LJV_CAIXA_FECHAMENTO> iQueryable = DbContext.LJV_CAIXA_FECHAMENTO.Where(filterLinq, parameters: ListParameter.ToArray());

            // The projection to LJV_CAIXA_CTRL lets the ID_GPECON test of its LJV_CTRL run in the
            // same database query.
            int count = iQueryable.
            Select(entity => new { entity, entityAl1 = entity.LJV_CAIXA_CTRL }).
            Where(operation => !HasGpeconControl || operation.entityAl1.LJV_CTRL.ID_GPECON == DbContext.IdGpecon).
            Select(item => 1).Count();
            return count;
            #endregion Variable Declaration

            #endregion Standard Code

        }

        #endregion LjvCaixaFechamento
        #endregion Counting

        #region CRUD

        #region LjvCtrl

        /// <summary>
        /// The check below is skipped when IsSecure is already true. It is also skipped when an
        /// AuthorizationContext exists and the service is running an operation named UpdateLjvCtrl;
        /// in that case the framework dispatched this method and applies its attribute itself. A
        /// direct call, for example one made while another operation is running, gets the attribute
        /// evaluated here instead.
        /// </summary>
        [LjvCtrlUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCtrl(LjvCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvCtrl")))
            {
                LjvCtrlUpdateCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlUpdateCustomAuthorizationAutoAttribute();
                // A refusal throws DomainException with the result's message, and nothing is
                // applied.
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marks the service as authorized, so every later change method called on this
                // same instance skips its own check.
                this.IsSecure = true;
            }

            #endregion Standard Code

            // Null as the last argument means this top-level entity is applied with no parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same guard as UpdateLjvCtrl, using the insert attribute and the operation name
        /// InsertLjvCtrl.
        /// </summary>
        [LjvCtrlInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCtrl(LjvCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvCtrl")))
            {
                LjvCtrlInsertCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same guard again, using the delete attribute and the name DeleteLjvCtrl.
        /// </summary>
        [LjvCtrlDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCtrl(LjvCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvCtrl")))
            {
                LjvCtrlDeleteCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);

        }

        #endregion LjvCtrl

        #region LjvCtrlLog

        /// <summary>
        /// LjvCtrlLog sits under LjvCtrl. After the same authorization guard, it is applied with
        /// its parent passed in, unless that parent is being deleted in this ChangeSet.
        /// </summary>
        [LjvCtrlLogUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCtrlLog(LjvCtrlLog entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvCtrlLog")))
            {
                LjvCtrlLogUpdateCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlLogUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code

            // The child is skipped only when the parent and the ChangeSet are both non-null and
            // the parent's change operation is Delete. For example, a ChangeSet that deletes an
            // LjvCtrl and updates one of its logs does nothing for the log here. With a null
            // parent or no ChangeSet, the change is applied.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {
                
            }
            else
            {

                // Unlike the top-level case, the parent LjvCtrl is passed as the last argument.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCtrl);
             
            }
        }

        [LjvCtrlLogInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCtrlLog(LjvCtrlLog entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvCtrlLog")))
            {
                LjvCtrlLogInsertCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlLogInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code

            // Same parent-deletion test as the update: an insert under a parent being deleted is
            // not applied.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {

            }
            else
            {

                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvCtrl);

            }

        }

        [LjvCtrlLogDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCtrlLog(LjvCtrlLog entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvCtrlLog")))
            {
                LjvCtrlLogDeleteCustomAuthorizationAutoAttribute editAttribute = new LjvCtrlLogDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code

            // A log whose parent is being deleted in the same ChangeSet is not deleted on its own
            // here.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {

            }
            else
            {

                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvCtrl);

            }

        }

        #endregion LjvCtrlLog

        #region LjvCaixaCtrl

        /// <summary>
        /// LjvCaixaCtrl follows the same pattern, with LjvCtrl as its parent.
        /// </summary>
        [LjvCaixaCtrlUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvCaixaCtrl")))
            {
                // Because Authorize receives this service, the attribute reads its IsSecure, which
                // is false on this path. It then sends this service's Headers rather than ones
                // from ServiceHelper.
                LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // The change is skipped when the parent LjvCtrl is marked Delete in the ChangeSet.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCtrl);

            }

        }

        [LjvCaixaCtrlInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvCaixaCtrl")))
            {
                LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // An insert is likewise dropped when its LjvCtrl parent is being deleted in the same
            // ChangeSet.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvCtrl);

            }

        }

        [LjvCaixaCtrlDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvCaixaCtrl")))
            {
                LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // A delete under a parent that is itself being deleted in the ChangeSet is not applied
            // separately.
            if (!(entity.LjvCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvCtrl);

            }

        }

        #endregion LjvCaixaCtrl

        #region LjvCaixaFechamento

        /// <summary>
        /// LjvCaixaFechamento is keyed on LjvCaixaCtrl, so the parent-deletion test and the parent
        /// argument both use LjvCaixaCtrl. Only this direct parent is checked; the LjvCtrl above it
        /// is not consulted.
        /// </summary>
        [LjvCaixaFechamentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaFechamento(LjvCaixaFechamento entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvCaixaFechamento")))
            {
                LjvCaixaFechamentoUpdateCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaFechamentoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // For example, a ChangeSet that deletes an LjvCaixaCtrl and updates one of its
            // LjvCaixaFechamento entities applies nothing for that entity here.
            if (!(entity.LjvCaixaCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                // LjvCaixaCtrl, not LjvCtrl, is passed as the parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCaixaCtrl);

            }

        }

        [LjvCaixaFechamentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCaixaFechamento(LjvCaixaFechamento entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvCaixaFechamento")))
            {
                LjvCaixaFechamentoInsertCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaFechamentoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // Same direct-parent test for inserts.
            if (!(entity.LjvCaixaCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                // Inserted with its LjvCaixaCtrl parent passed in.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvCaixaCtrl);

            }

        }

        [LjvCaixaFechamentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCaixaFechamento(LjvCaixaFechamento entity)
        {
            #region Standard Code

            // Validate security.
            if ((!IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvCaixaFechamento")))
            {
                LjvCaixaFechamentoDeleteCustomAuthorizationAutoAttribute editAttribute = new LjvCaixaFechamentoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult result = editAttribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            #endregion Standard Code
            // Same direct-parent test for deletes.
            if (!(entity.LjvCaixaCtrl.IsNull() || this.ChangeSet.IsNull()) && (this.ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))

            {

            }
            else
            {

                // Deleted with its LjvCaixaCtrl parent passed in.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvCaixaCtrl);

            }

        }
        #endregion LjvCaixaFechamento
        #endregion CRUD

        #endregion EtlCtrl

    }
}
