/*
 * Exposes a filtered row count for LJV_ATENDIMENTO_ENTREGA_ENDERECO and insert, update and delete
 * operations for LjvAtendimento and the entities tied to it. The count method turns a serialized
 * filter list into a query string plus parameters, then counts the matching rows. Every write
 * method runs the same guard first: it calls its matching authorization attribute unless the
 * instance is already flagged IsSecure or the running operation has that method's own name. A
 * passing check sets IsSecure, so later calls on the same instance skip the guard. The write then
 * goes to DbContext through ApplyChanges; the methods for dependent entities skip it when the
 * parent entity is marked Delete in the same ChangeSet.
 */
using System;
using System.Collections. Generic ;
using System.Linq ;
using System.ServiceModel. DomainServices.Hosting ;
using System.ServiceModel. DomainServices.Server ;
using System.Data ;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data ;
using SolsaDex.BM;
using Beltaro.Tools;

namespace SolsaDex.BV. LjvEtlAtendimento {
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {

		/// <summary>
		/// Returns how many LJV_ATENDIMENTO_ENTREGA_ENDERECO rows match the serialized filters; the
		/// [Ignore] attribute marks the method as not exposed as a service operation.
		/// </summary>
		[Ignore]
		public Int32 GetLjvAtendimentoEntregaEnderecoCounting(String serializedEntitySearch) {
            // A null or empty string yields an empty filter list rather than a deserialization
            // call, so calling with no filters is valid and counts every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are mapped, so the mapping below
            // works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps filter fields to data keys using the LjvAtendimentoEntregaEndereco type; only
            // this returned list is used to build the query.
            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntregaEndereco), true);
            // Fills queryExpression through ref and adds the values it needs to queryParameters,
            // so the expression and the parameter array stay in step.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref queryExpression, queryParameters, "");
            // With no filters the expression stays empty, and "true" makes the Where match all
            // rows; for example, an empty input gives an empty list, then "true", then the total
            // row count.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
            IQueryable<LJV_ATENDIMENTO_ENTREGA_ENDERECO> query = this.DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO.Where(queryExpression, queryParameters.ToArray());
            // The count is taken over a projection that pairs each row with its
            // LJV_ATENDIMENTO_ENTREGA navigation, and it returns the number of elements that query
            // yields.
            return query.Select(entity => new { entity, entity.LJV_ATENDIMENTO_ENTREGA }).Count();
        }

		/// <summary>
		/// Persists an updated LjvAtendimento after the update authorization guard.
		/// </summary>
		[LjvAtendimentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvAtendimento(LjvAtendimento entity) {
            // The manual check runs only when IsSecure is false and either there is no
            // AuthorizationContext, no current operation, or an operation with another name; for
            // example, if this method runs inside an operation named InsertLjvAtendimento, the
            // update attribute is evaluated here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLjvAtendimento")))) {
                // A new attribute instance is evaluated against this service, so it sees the
                // current contexts and state.
                AuthorizationResult authorizationResult = new LjvAtendimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, and ApplyChanges is never reached.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance as authorized, so every later operation on this instance
                // skips its own guard.
                this.IsSecure = true;
            }

			// Applies the entity as an Update with null for the second argument and no parent
			// entity; LjvAtendimento is the top of this chain, so there is no parent-delete check.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);



        }

		/// <summary>
		/// Inserts a LjvAtendimento after the insert authorization guard.
		/// </summary>
		[LjvAtendimentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvAtendimento(LjvAtendimento entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLjvAtendimento")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }


			// Same call as in the update method but with ChangeOperation.Insert.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);

        }

		/// <summary>
		/// Deletes a LjvAtendimento after the delete authorization guard.
		/// </summary>
		[LjvAtendimentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvAtendimento(LjvAtendimento entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLjvAtendimento")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }


			// Applies the delete with no parent; any skipping of dependent rows happens in their
			// own methods, which check this entity's ChangeSet operation.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);

        }

		/// <summary>
		/// Updates an Etl04_LjvAtendimentoPgto, whose parent is LjvAtendimento.
		/// </summary>
		[Etl04_LjvAtendimentoPgtoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateEtl04_LjvAtendimentoPgto(Etl04_LjvAtendimentoPgto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateEtl04_LjvAtendimentoPgto")))) {
                AuthorizationResult authorizationResult = new Etl04_LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// The empty branch skips the write when the parent exists and the ChangeSet marks it
			// Delete; if the parent is null or there is no ChangeSet, the change is applied. For
			// example, a change set that deletes a LjvAtendimento and updates its Etl04 row leaves
			// that row untouched here.
			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				// The parent is passed as the fourth argument, so ApplyChanges gets the related
				// LjvAtendimento along with this entity.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Inserts an Etl04_LjvAtendimentoPgto unless its parent is being deleted in the same
		/// ChangeSet.
		/// </summary>
		[Etl04_LjvAtendimentoPgtoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertEtl04_LjvAtendimentoPgto(Etl04_LjvAtendimentoPgto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertEtl04_LjvAtendimentoPgto")))) {
                AuthorizationResult authorizationResult = new Etl04_LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// Same parent-delete test as in the update method; an insert under a deleted
			// LjvAtendimento is skipped.
			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Deletes an Etl04_LjvAtendimentoPgto with the same guard and parent test.
		/// </summary>
		[Etl04_LjvAtendimentoPgtoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteEtl04_LjvAtendimentoPgto(Etl04_LjvAtendimentoPgto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteEtl04_LjvAtendimentoPgto")))) {
                AuthorizationResult authorizationResult = new Etl04_LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// When the parent LjvAtendimento is itself marked Delete, this explicit delete is
			// skipped, and this method makes no change to the row.
			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Updates an Etl03_LjvAtendimentoVendedor, a dependent of LjvAtendimento, with the same
		/// guard and parent-delete skip.
		/// </summary>
		[Etl03_LjvAtendimentoVendedorUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateEtl03_LjvAtendimentoVendedor(Etl03_LjvAtendimentoVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateEtl03_LjvAtendimentoVendedor")))) {
                AuthorizationResult authorizationResult = new Etl03_LjvAtendimentoVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// The skip depends only on the parent's ChangeSet operation; a parent marked Update or
			// Insert still lets this change through.
			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Inserts an Etl03_LjvAtendimentoVendedor unless its LjvAtendimento is being deleted in
		/// this ChangeSet.
		/// </summary>
		[Etl03_LjvAtendimentoVendedorInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertEtl03_LjvAtendimentoVendedor(Etl03_LjvAtendimentoVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertEtl03_LjvAtendimentoVendedor")))) {
                AuthorizationResult authorizationResult = new Etl03_LjvAtendimentoVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Deletes an Etl03_LjvAtendimentoVendedor; skipped when the parent LjvAtendimento is
		/// marked Delete.
		/// </summary>
		[Etl03_LjvAtendimentoVendedorDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteEtl03_LjvAtendimentoVendedor(Etl03_LjvAtendimentoVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteEtl03_LjvAtendimentoVendedor")))) {
                AuthorizationResult authorizationResult = new Etl03_LjvAtendimentoVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Updates a LjvAtendimentoItemVendedor, whose parent is Etl03_LjvAtendimentoVendedor
		/// rather than LjvAtendimento.
		/// </summary>
		[LjvAtendimentoItemVendedorUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvAtendimentoItemVendedor(LjvAtendimentoItemVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoItemVendedor")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoItemVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// Only the direct parent is tested; for example, when a LjvAtendimento is deleted but
			// its Etl03 row is not marked Delete in the ChangeSet, this update is still applied.
			if (!entity.Etl03_LjvAtendimentoVendedor.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl03_LjvAtendimentoVendedor) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.Etl03_LjvAtendimentoVendedor);
            }

        }

		/// <summary>
		/// Inserts a LjvAtendimentoItemVendedor unless its Etl03_LjvAtendimentoVendedor parent is
		/// marked Delete.
		/// </summary>
		[LjvAtendimentoItemVendedorInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvAtendimentoItemVendedor(LjvAtendimentoItemVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLjvAtendimentoItemVendedor")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoItemVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.Etl03_LjvAtendimentoVendedor.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl03_LjvAtendimentoVendedor) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.Etl03_LjvAtendimentoVendedor);
            }

        }

		/// <summary>
		/// Deletes a LjvAtendimentoItemVendedor with the same guard and direct-parent test.
		/// </summary>
		[LjvAtendimentoItemVendedorDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvAtendimentoItemVendedor(LjvAtendimentoItemVendedor entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoItemVendedor")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoItemVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// Skipped when the Etl03 parent is itself marked Delete in the ChangeSet.
			if (!entity.Etl03_LjvAtendimentoVendedor.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl03_LjvAtendimentoVendedor) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.Etl03_LjvAtendimentoVendedor);
            }

        }

		/// <summary>
		/// Updates an Etl01_LjvAtendimentoItem, a dependent of LjvAtendimento, with the shared
		/// guard and parent-delete skip.
		/// </summary>
		[Etl01_LjvAtendimentoItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateEtl01_LjvAtendimentoItem(Etl01_LjvAtendimentoItem entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateEtl01_LjvAtendimentoItem")))) {
                AuthorizationResult authorizationResult = new Etl01_LjvAtendimentoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// A null LjvAtendimento reference never blocks the write; the entity is then applied
			// with a null parent argument.
			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Inserts an Etl01_LjvAtendimentoItem unless its LjvAtendimento is being deleted in this
		/// ChangeSet.
		/// </summary>
		[Etl01_LjvAtendimentoItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertEtl01_LjvAtendimentoItem(Etl01_LjvAtendimentoItem entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertEtl01_LjvAtendimentoItem")))) {
                AuthorizationResult authorizationResult = new Etl01_LjvAtendimentoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Deletes an Etl01_LjvAtendimentoItem; skipped when the parent LjvAtendimento is marked
		/// Delete.
		/// </summary>
		[Etl01_LjvAtendimentoItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteEtl01_LjvAtendimentoItem(Etl01_LjvAtendimentoItem entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteEtl01_LjvAtendimentoItem")))) {
                AuthorizationResult authorizationResult = new Etl01_LjvAtendimentoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.LjvAtendimento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento);
            }

        }

		/// <summary>
		/// Updates a LjvAtendimentoImposto, whose parent is Etl01_LjvAtendimentoItem.
		/// </summary>
		[LjvAtendimentoImpostoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvAtendimentoImposto(LjvAtendimentoImposto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoImposto")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// Only the Etl01 parent's operation is checked, not the LjvAtendimento above it.
			if (!entity.Etl01_LjvAtendimentoItem.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl01_LjvAtendimentoItem) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.Etl01_LjvAtendimentoItem);
            }

        }

		/// <summary>
		/// Inserts a LjvAtendimentoImposto unless its Etl01_LjvAtendimentoItem parent is marked
		/// Delete.
		/// </summary>
		[LjvAtendimentoImpostoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvAtendimentoImposto(LjvAtendimentoImposto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLjvAtendimentoImposto")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			if (!entity.Etl01_LjvAtendimentoItem.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl01_LjvAtendimentoItem) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.Etl01_LjvAtendimentoItem);
            }

        }

		/// <summary>
		/// Deletes a LjvAtendimentoImposto with the shared guard and direct-parent test.
		/// </summary>
		[LjvAtendimentoImpostoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvAtendimentoImposto(LjvAtendimentoImposto entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoImposto")))) {
                AuthorizationResult authorizationResult = new LjvAtendimentoImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

			// When the Etl01 parent is marked Delete, this delete is skipped and this method makes
			// no change to the row.
			if (!entity.Etl01_LjvAtendimentoItem.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Etl01_LjvAtendimentoItem) == ChangeOperation.Delete) {
            }else{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.Etl01_LjvAtendimentoItem);
            }

        }
    }
    
}
