/*
 * Counts the rows of four cash-ledger entity sets that match a serialized filter list, and applies
 * insert, update and delete changes to those entities through the data context. Each count
 * deserializes the filters, adjusts and maps them to the entity's filter keys, builds a string
 * predicate with positional parameters, and counts the matching rows in the database. Each change
 * method may first run its authorization attribute by hand, then calls ApplyChanges with the
 * operation kind. The child entity methods skip ApplyChanges when their parent is marked for
 * deletion in the same ChangeSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Expressions;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
    {
        #region CountingDomainOperations
        /// <summary>
        /// Returns the number of LJV_CAIXA_LANCAMENTO rows that match the serialized filters. A
        /// null or empty string means no filters, so every row is counted.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaLancamentoCounting(string serializedEntitySearch)
        {
	        // A null or empty input yields an empty list rather than a deserialization call, so
	        // the rest of the method never sees a null list.
	        var searchs = serializedEntitySearch.IsNullOrEmpty()
		        ? new List<EntitySearch>()
		        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        // The predicate text is filled in through the ref argument below. The parameters list
	        // collects the values it refers to.
	        var whereExpression = string.Empty;
	        var parameters = new List<ObjectParameter>();
			// This is called for its effect on searchs before the field-to-key replacement, so the
			// replacement works on the adjusted list. Any return value is not used.
			EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
			// The entity type selects which field mapping is applied to the filters. The result is
			// a separate list that the expression builder uses from here on.
			var localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof (LjvCaixaLancamento), true);
	        // "it" is the name the dynamic predicate uses for the current row, so the generated
	        // text must use that same name to bind to the LJV_CAIXA_LANCAMENTO rows.
	        DbContextExtensions.GetEntityQueryExpression(localSearchs, ref whereExpression, parameters, "", "it", 0);

	        // With no filters the builder can leave the predicate empty, and Dynamic LINQ cannot
	        // parse an empty predicate. "true" keeps the query valid and matches every row.
	        if(whereExpression.IsNullOrEmpty())
		        whereExpression = "true";

			// The parameters go in by position. Their order must match the placeholders the
			// builder wrote into whereExpression, or the filters bind to the wrong values.
			var ljvCaixaLancamento = this.DbContext.LJV_CAIXA_LANCAMENTO.Where(whereExpression, parameters.ToArray());

			// The projection pairs each row with its LJV_CAIXA_CTRL navigation. The next Select
			// replaces every element with the constant 1, so only the number of elements reaches
			// the result.
			var _query07 = ljvCaixaLancamento.Select(entity => new { entity, entityAl1 = entity.LJV_CAIXA_CTRL });

			// Count runs as one database query because the chain stays IQueryable. For example, if
			// the filters match 3 rows, the method returns 3.
			return _query07.Select(expression07 => 1).Count();
        }
        /// <summary>
        /// Counts LJV_CAIXA_RECEBIMENTO rows matching the serialized filters, with the same steps
        /// as the LJV_CAIXA_LANCAMENTO count but with LjvCaixaRecebimento field mapping.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaRecebimentoCounting(string serializedEntitySearch)
        {
	        var searchs = serializedEntitySearch.IsNullOrEmpty()
		        ? new List<EntitySearch>()
		        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        var whereExpression = string.Empty;
	        var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
			var localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof (LjvCaixaRecebimento), true);
	        DbContextExtensions.GetEntityQueryExpression(localSearchs, ref whereExpression, parameters, "", "it", 0);

	        // An empty predicate becomes "true" so an unfiltered request counts every row instead
	        // of failing to parse.
	        if(whereExpression.IsNullOrEmpty())
		        whereExpression = "true";

			var ljvCaixaRecebimento = this.DbContext.LJV_CAIXA_RECEBIMENTO.Where(whereExpression, parameters.ToArray());

			// The LJV_CAIXA_LANCAMENTO navigation is projected and then dropped by the constant
			// Select, so the count reflects the filtered rows.
			var _query12 = ljvCaixaRecebimento.Select(entity => new { entity, entityAl1 = entity.LJV_CAIXA_LANCAMENTO });

			return _query12.Select(expression12 => 1).Count();
        }
        /// <summary>
        /// Counts LJV_CAIXA_RECEBIMENTO_DOC rows, with the filters mapped through the
        /// LjvCaixaRecebimentoDoc field keys.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaRecebimentoDocCounting(string serializedEntitySearch)
        {
	        var searchs = serializedEntitySearch.IsNullOrEmpty()
		        ? new List<EntitySearch>()
		        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        var whereExpression = string.Empty;
	        var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
			var localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof (LjvCaixaRecebimentoDoc), true);
	        DbContextExtensions.GetEntityQueryExpression(localSearchs, ref whereExpression, parameters, "", "it", 0);

	        // Keeps the dynamic Where parseable when no filter text was produced.
	        if(whereExpression.IsNullOrEmpty())
		        whereExpression = "true";

			var ljvCaixaRecebimentoDoc = this.DbContext.LJV_CAIXA_RECEBIMENTO_DOC.Where(whereExpression, parameters.ToArray());

			var _query18 = ljvCaixaRecebimentoDoc.Select(entity => new { entity, entityAl1 = entity.LJV_CAIXA_RECEBIMENTO });

			return _query18.Select(expression18 => 1).Count();
        }
        /// <summary>
        /// Counts LJV_CAIXA_RECEBIMENTO_PGTO rows, with the filters mapped through the
        /// LjvCaixaRecebimentoPgto field keys.
        /// </summary>
        [Ignore]
        public int GetLjvCaixaRecebimentoPgtoCounting(string serializedEntitySearch)
        {
	        var searchs = serializedEntitySearch.IsNullOrEmpty()
		        ? new List<EntitySearch>()
		        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        var whereExpression = string.Empty;
	        var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
			var localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof (LjvCaixaRecebimentoPgto), true);
	        DbContextExtensions.GetEntityQueryExpression(localSearchs, ref whereExpression, parameters, "", "it", 0);

	        // As in the other counts, "true" stands for an unfiltered query.
	        if(whereExpression.IsNullOrEmpty())
		        whereExpression = "true";

			var ljvCaixaRecebimentoPgto = this.DbContext.LJV_CAIXA_RECEBIMENTO_PGTO.Where(whereExpression, parameters.ToArray());

			var _query24 = ljvCaixaRecebimentoPgto.Select(entity => new { entity, entityAl1 = entity.LJV_CAIXA_RECEBIMENTO });

			return _query24.Select(expression24 => 1).Count();
        }
        #endregion

        #region LjvCaixaLancamento_LJV_CAIXA_LANCAMENTOLJV_CAIXA_CTRLforLjvCaixaLancamento_LJV_CAIXA_CTRLNavigation
        /// <summary>
        /// Applies an update of a LjvCaixaLancamento to the data context, after the authorization
        /// check when that check applies.
        /// </summary>
        [LjvCaixaLancamentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
	        // The explicit check runs unless IsSecure is true, or an AuthorizationContext exists
	        // and the current service operation is named exactly "UpdateLjvCaixaLancamento". For
	        // example, when another operation such as an insert leads here, the names differ and
	        // the attribute is evaluated.
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvCaixaLancamento"))
			{
	            // Any result other than Allowed throws a DomainException carrying the result's
	            // message, so ApplyChanges is not reached.
	            AuthorizationResult result = new LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
	        // No parent is passed because this entity is applied on its own.
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Applies an insert of a LjvCaixaLancamento, using the same authorization guard keyed on
        /// its own operation name.
        /// </summary>
        [LjvCaixaLancamentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvCaixaLancamento"))
			{
	            AuthorizationResult result = new LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Applies a delete of a LjvCaixaLancamento, guarded in the same way.
        /// </summary>
        [LjvCaixaLancamentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvCaixaLancamento"))
			{
	            AuthorizationResult result = new LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region LjvCaixaRecebimento_LJV_CAIXA_RECEBIMENTOLJV_CAIXA_LANCAMENTOforLjvCaixaRecebimento_LJV_CAIXA_LANCAMENTONavigation
        /// <summary>
        /// Applies an update of a LjvCaixaRecebimento, passing its LjvCaixaLancamento parent to
        /// ApplyChanges.
        /// </summary>
        [LjvCaixaRecebimentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaRecebimento(LjvCaixaRecebimento entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvCaixaRecebimento"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// If the parent is marked Delete in the same ChangeSet, the empty branch leaves this
			// entity untouched. A null parent or a null ChangeSet goes to the else branch. For
			// example, a change set that deletes a Lancamento and updates its Recebimento applies
			// only the parent deletion.
			if (!entity.LjvCaixaLancamento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaLancamento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        // The parent is passed so ApplyChanges can relate the child to it.
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCaixaLancamento);
			}
        }
        /// <summary>
        /// Applies an insert of a LjvCaixaRecebimento under the same authorization and
        /// parent-deletion rules.
        /// </summary>
        [LjvCaixaRecebimentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCaixaRecebimento(LjvCaixaRecebimento entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvCaixaRecebimento"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// An insert whose parent is being deleted in the same ChangeSet is skipped.
			if (!entity.LjvCaixaLancamento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaLancamento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvCaixaLancamento);
			}
        }
        /// <summary>
        /// Applies a delete of a LjvCaixaRecebimento. It is skipped when its parent is already
        /// being deleted in the ChangeSet.
        /// </summary>
        [LjvCaixaRecebimentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCaixaRecebimento(LjvCaixaRecebimento entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvCaixaRecebimento"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// When the parent is marked Delete, nothing is applied for the child here.
			if (!entity.LjvCaixaLancamento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaLancamento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvCaixaLancamento);
			}
        }
        #endregion

        #region LjvCaixaRecebimentoDoc_LJV_CAIXA_RECEBIMENTOLJV_CAIXA_RECEBIMENTOforLjvCaixaRecebimentoDoc_LJV_CAIXA_RECEBIMENTONavigation
        /// <summary>
        /// Applies an update of a LjvCaixaRecebimentoDoc, with LjvCaixaRecebimento as the parent
        /// that is checked and passed.
        /// </summary>
        [LjvCaixaRecebimentoDocUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaRecebimentoDoc(LjvCaixaRecebimentoDoc entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvCaixaRecebimentoDoc"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoDocUpdateCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// A null parent or a null ChangeSet makes this test false, so the update is applied.
			if (!entity.LjvCaixaRecebimento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCaixaRecebimento);
			}
        }
        /// <summary>
        /// Applies an insert of a LjvCaixaRecebimentoDoc under the same rules.
        /// </summary>
        [LjvCaixaRecebimentoDocInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCaixaRecebimentoDoc(LjvCaixaRecebimentoDoc entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvCaixaRecebimentoDoc"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoDocInsertCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// Skips the insert when the LjvCaixaRecebimento parent is being deleted in this
			// ChangeSet.
			if (!entity.LjvCaixaRecebimento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvCaixaRecebimento);
			}
        }
        /// <summary>
        /// Applies a delete of a LjvCaixaRecebimentoDoc, unless its parent is marked Delete in the
        /// ChangeSet.
        /// </summary>
        [LjvCaixaRecebimentoDocDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCaixaRecebimentoDoc(LjvCaixaRecebimentoDoc entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvCaixaRecebimentoDoc"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoDocDeleteCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// The ChangeSet lookup uses the parent instance held by this entity, so the check
			// depends on that navigation being set.
			if (!entity.LjvCaixaRecebimento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvCaixaRecebimento);
			}
        }
        #endregion

        #region LjvCaixaRecebimentoPgto_LJV_CAIXA_RECEBIMENTOLJV_CAIXA_RECEBIMENTOforLjvCaixaRecebimentoPgto_LJV_CAIXA_RECEBIMENTONavigation
        /// <summary>
        /// Applies an update of a LjvCaixaRecebimentoPgto, with the same authorization guard and
        /// LjvCaixaRecebimento parent check.
        /// </summary>
        [LjvCaixaRecebimentoPgtoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCaixaRecebimentoPgto(LjvCaixaRecebimentoPgto entity)
        {
	        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvCaixaRecebimentoPgto"))
			{
	            AuthorizationResult result = new LjvCaixaRecebimentoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
	            if (result != AuthorizationResult.Allowed)
	                    throw new DomainException(result.ErrorMessage);
	        }
			// When the parent LjvCaixaRecebimento is marked Delete in the ChangeSet, the update is
			// skipped.
			if (!entity.LjvCaixaRecebimento.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
			}
			else
			{
	        // The parent is passed along with the Update operation.
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvCaixaRecebimento);
			}
        }
        #endregion

    }
}
