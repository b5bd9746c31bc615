/*
 * Serves paged and counted searches over suggested stock transfers and their products, plus
 * insert, update and delete for both, with each change guarded by a permission check. A search
 * arrives as a serialized list of conditions and becomes an Entity SQL where clause with matching
 * parameters. When no condition is left, the clause falls back to "true", and the result is paged
 * or counted over the object context's sets. Change methods run their own check unless IsSecure is
 * already set or the current operation is that method itself, then pass the entity to ApplyChanges
 * with the matching change kind. The Auto attribute classes carry the header-based check that the
 * methods call directly, while the plain attribute classes return Allowed.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.Security.Principal;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.ETL9001.BO;
	using Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;

	public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{

		#region Extended Methods

		/// <summary>
		/// Gets a list of records returned by a search.
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized List&lt;EntitySearch&gt; containing the search conditions.</param>
		/// <param name="skip">The quantity of records to be skipped.</param>
		/// <param name="take">The quantity of records per page.</param>
		/// <returns>EstoqueSugestaoTransferencia records that fulfill the search conditions.</returns>
		[Query(HasSideEffects = false)]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
		public IQueryable<EstoqueSugestaoTransferencia> GetJsonPagedEstoqueSugestaoTransferencia(string serializedEntitySearch, int skip, int take)
		{
			// Forwards to GetPagedEstoqueSugestaoTransferencia with the same arguments, so both
			// query entry points share one body and differ only in the HasSideEffects flag on
			// their Query attribute.
			return this.GetPagedEstoqueSugestaoTransferencia(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Gets a list of records returned by a search.
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized List&lt;EntitySearch&gt; containing the search conditions.</param>
		/// <param name="skip">The quantity of records to be skipped.</param>
		/// <param name="take">The quantity of records per page.</param>
		/// <returns>EstoqueSugestaoTransferencia records that fulfill the search conditions.</returns>
		[Query(HasSideEffects = true)]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
		public IQueryable<EstoqueSugestaoTransferencia> GetPagedEstoqueSugestaoTransferencia(string serializedEntitySearch, int skip, int take)
		{
			#region Validação de Permissão

			// The in-method check runs only when IsSecure is unset and the current operation is
			// not one of the two paged queries. Both the list and the operation name are wrapped
			// in commas, so only whole names match: ",GetJsonPagedEstoqueSugestaoTransferencia,"
			// is found, but a name that is merely a substring of an entry is not.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedEstoqueSugestaoTransferencia,GetJsonPagedEstoqueSugestaoTransferencia,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) 
			{
				// Passing this service makes the attribute read this.Headers instead of resolving
				// the headers of the current HTTP request.
				AuthorizationResult result = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// Once set, later guarded calls on the same service instance skip their checks, so
				// nested calls made from here are not authorized again.
				this.IsSecure = true;
			}
			#endregion

			// A null or empty string yields an empty condition list, which ends up selecting every
			// row.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string parsedQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Search field names are mapped against the EstoqueSugestaoTransferencia type before
			// the expression is built, so conditions refer to the mapped names.
			List<EntitySearch> entitySearchListTransformed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueSugestaoTransferencia), true);

			// parsedQuery and parameters are filled together, and the parameter names used in the
			// clause must match the array handed to Where below.
			entitySearchListTransformed.GetEntityQueryExpression(ref parsedQuery, parameters);

			if (parsedQuery.IsNullOrEmpty())
			{
				// Where needs a predicate, and "true" keeps every row when there are no
				// conditions.
				parsedQuery = "true";
			}

			// The order by SUGESTAO_TRANSFERENCIA comes before Skip because LINQ to Entities only
			// pages an ordered query, and it also keeps pages stable between calls.
			IOrderedQueryable<ESTOQUE_SUGESTAO_TRANSFERENCIA> estoqueSugestaoTransferenciaField = this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(parsedQuery, parameters.ToArray()).OrderBy(entity0 => entity0.SUGESTAO_TRANSFERENCIA);

			// The projection into EstoqueSugestaoTransferencia is part of the deferred query, so
			// it runs in the database. With skip 20 and take 10 it yields rows 21 to 30 in key
			// order.
			var estoqueSugestaoTransferenciaReturn = estoqueSugestaoTransferenciaField.Select(entity0 => new EstoqueSugestaoTransferencia { DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO, DescSugestao = entity0.DESC_SUGESTAO, Emissao = entity0.EMISSAO, Obs = entity0.OBS, Responsavel = entity0.RESPONSAVEL, StatusSugestao = entity0.STATUS_SUGESTAO, SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA })
				.Skip(skip)
				.Take(take);

			// The query is returned unexecuted as an IQueryable, so the hosting framework can
			// compose further operators before enumerating it.
			return estoqueSugestaoTransferenciaReturn;
		}

		#region Get Custom Counting

		/// <summary>
		/// Gets the total records count returned by a search.
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized List&lt;EntitySearch&gt; containing the search conditions.</param>
		/// <returns>The results count that fulfill the search conditions.</returns>
		[Invoke(HasSideEffects = true)]
		[EstoqueSugestaoProdutoQueryCustomAuthorization]
		[EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
		public int GetEstoqueSugestaoProdutoCounting(string serializedEntitySearch)
		{
			// Parses the same way as the paged query, but against EstoqueSugestaoProduto. There is
			// no in-method permission check here, only the attributes on the method.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string parsedQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListTransformed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueSugestaoProduto), true);

			entitySearchListTransformed.GetEntityQueryExpression(ref parsedQuery, parameters);

			if (parsedQuery.IsNullOrEmpty())
			{
				parsedQuery = "true";
			}

			// No ordering is applied because a count does not depend on row order.
			ObjectQuery<ESTOQUE_SUGESTAO_PRODUTO> estoqueSugestaoProdutoField = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(parsedQuery, parameters.ToArray());

			// Projecting each row to the constant 1 before Count keeps the count free of column
			// data. With no conditions, the result is the table's total row count.
			return estoqueSugestaoProdutoField.Select(entity => 1).Count();
		}

		/// <summary>
		/// Gets the total records count returned by a search.
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized List&lt;EntitySearch&gt; containing the search conditions.</param>
		/// <returns>The results count that fulfill the search conditions.</returns>
		[Invoke(HasSideEffects = true)]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
		public int GetEstoqueSugestaoTransferenciaCounting(string serializedEntitySearch)
		{
			// Uses the same mapping and clause building as GetPagedEstoqueSugestaoTransferencia,
			// so a count of 45 with take 10 tells a client there are 5 pages to request.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string parsedQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListTransformed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueSugestaoTransferencia), true);

			entitySearchListTransformed.GetEntityQueryExpression(ref parsedQuery, parameters);

			if (parsedQuery.IsNullOrEmpty())
			{
				parsedQuery = "true";
			}

			ObjectQuery<ESTOQUE_SUGESTAO_TRANSFERENCIA> estoqueSugestaoTransferenciaField = this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(parsedQuery, parameters.ToArray());

			return estoqueSugestaoTransferenciaField.Select(entity => 1).Count();
		}
		#endregion

		#endregion
		/// <summary>
		/// Update records.
		/// </summary>
		/// <param name="entity">Record to update.</param>
		[EstoqueSugestaoProdutoUpdateCustomAuthorization]
		[EstoqueSugestaoProdutoUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
		{
			#region Validação de Permissão

			// Unlike the paged query guard, this compares a single operation name by equality, so
			// only a direct UpdateEstoqueSugestaoProduto call skips the check.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateEstoqueSugestaoProduto"))
			{
				AuthorizationResult result = new EstoqueSugestaoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// Both Entity arguments are null because a product record is applied without a parent
			// entity.
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)null);
		}

		/// <summary>
		/// Insert new records.
		/// </summary>
		/// <param name="entity">Record to insert.</param>
		[EstoqueSugestaoProdutoInsertCustomAuthorization]
		[EstoqueSugestaoProdutoInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
		{
			#region Validação de Permissão

			// The check is skipped for a direct InsertEstoqueSugestaoProduto operation or when an
			// earlier call has set IsSecure.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertEstoqueSugestaoProduto"))
			{
				AuthorizationResult result = new EstoqueSugestaoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// Applies the record as an insert with no parent entity, using the same call shape as
			// the update and delete paths.
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)null);
		}

		/// <summary>
		/// Deletes records.
		/// </summary>
		/// <param name="entity">Record to delete.</param>
		[EstoqueSugestaoProdutoDeleteCustomAuthorization]
		[EstoqueSugestaoProdutoDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
		{
			#region Validação de Permissão

			// Same guard pattern as insert and update, keyed to the DeleteEstoqueSugestaoProduto
			// operation name.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteEstoqueSugestaoProduto"))
			{
				AuthorizationResult result = new EstoqueSugestaoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// Applies the record as a delete with no parent entity.
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)null);
		}

		/// <summary>
		/// Update records.
		/// </summary>
		/// <param name="entity">Record to update.</param>
		[EstoqueSugestaoTransferenciaUpdateCustomAuthorization]
		[EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
		{
			#region Validação de Permissão

			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateEstoqueSugestaoTransferencia"))
			{
				AuthorizationResult result = new EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// The change is applied when there is no related EstoqueSugestaoProduto or no change
			// set, and is skipped only when that related product is itself being deleted in the
			// same change set.
			if (entity.EstoqueSugestaoProduto.IsNull() ||
				this.ChangeSet.IsNull() ||
				this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete)
			{
			// The related EstoqueSugestaoProduto is passed as the last argument to ApplyChanges,
			// unlike the product methods, which pass null there.
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)entity.EstoqueSugestaoProduto);
			}
		}

		/// <summary>
		/// Insert new records.
		/// </summary>
		/// <param name="entity">Record to insert.</param>
		[EstoqueSugestaoTransferenciaInsertCustomAuthorization]
		[EstoqueSugestaoTransferenciaInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
		{
			#region Validação de Permissão

			// Same guard as the update path, keyed to the InsertEstoqueSugestaoTransferencia
			// operation name.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertEstoqueSugestaoTransferencia"))
			{
				AuthorizationResult result = new EstoqueSugestaoTransferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// The insert is dropped when the related product is marked for deletion in the current
			// change set, matching the rule used by the update and delete paths.
			if (entity.EstoqueSugestaoProduto.IsNull() ||
				this.ChangeSet.IsNull() ||
				this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete)
			{
			// Inserts the transfer with its related product passed through to ApplyChanges.
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)entity.EstoqueSugestaoProduto);
			}
		}

		/// <summary>
		/// Deletes records.
		/// </summary>
		/// <param name="entity">Record to delete.</param>
		[EstoqueSugestaoTransferenciaDeleteCustomAuthorization]
		[Delete()]
		[EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAuto]
		public void DeleteEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
		{
			#region Validação de Permissão

			// Same guard as the other change methods, keyed to the
			// DeleteEstoqueSugestaoTransferencia operation name.
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteEstoqueSugestaoTransferencia"))
			{
				AuthorizationResult result = new EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion


			// Skips the delete when the related product is already being deleted in this change
			// set. Otherwise the transfer is deleted with that product passed along.
			if (entity.EstoqueSugestaoProduto.IsNull() ||
				this.ChangeSet.IsNull() ||
				this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete)
			{
			entity.ApplyChanges((ObjectContext)this.ObjectContext, (Entity)null, ChangeOperation.Delete, (Entity)entity.EstoqueSugestaoProduto);
			}
		}





        #region Expression Old Version Filter Adjusts

        #region Expression Filter Adjust For EstoqueSugestaoProduto

        /// <summary>
        /// Returns true only when the search's EntityName equals "EstoqueSugestaoProduto" exactly,
        /// since the comparison is ordinal and case-sensitive.
        /// </summary>
        private static bool HasEstoqueSugestaoProdutoFilterAdjust(EntitySearch entitySearch)
        {
            return entitySearch.EntityName == "EstoqueSugestaoProduto";
        }

        private static Boolean HasEstoqueSugestaoProdutoFilterAdjustSingle01(EntitySearchExpression expression)
        {
            // Matches a "Field" expression whose value is either "FiltroRep" or the exact
            // concatenated key expression built from the product table's key columns. Any
            // difference in spacing or text stops the match.
            return expression.Name == "Field" && ((expression.Value).ToString() == "FiltroRep" || (expression.Value).ToString() == "'COR_PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + '                         ',25) + '{#}FILIAL_DESTINO=' + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + '{#}PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + '{#}SUGESTAO_TRANSFERENCIA=' + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA");
        }
        #endregion

        #region Expression Filter Adjust For EstoqueSugestaoTransferencia

        private static Boolean HasEstoqueSugestaoTransferenciaFilterAdjustSingle02(EntitySearchExpression expression)
        {
            // Matches a "Field" expression whose value is either "TabelaRep" or the quoted product
            // table name, using the same exact string comparison.
            return expression.Name == "Field" && ((expression.Value).ToString() == "TabelaRep" || (expression.Value).ToString() == "'ESTOQUE_SUGESTAO_PRODUTO'");
        }
        #endregion

        #endregion
	}

	#region [UpdateCustomAuthorization]

	/// <summary>
	/// Provides custom authorization logic for the Update operation.
	/// </summary>
	public class EstoqueSugestaoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
  			/// <summary>
  			/// Returns Allowed for any principal and context, so this attribute never blocks an
  			/// update.
  			/// </summary>
  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
	#endregion


	#region [InsertCustomAuthorization]

	/// <summary>
	/// Provides custom authorization logic for the Insert operation.
	/// </summary>
	public class EstoqueSugestaoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
  			/// <summary>
  			/// Returns Allowed for any principal and context.
  			/// </summary>
  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
	#endregion


	#region [DeleteCustomAuthorization]

	/// <summary>
	/// Provides custom authorization logic for the Delete operation.
	/// </summary>
	public class EstoqueSugestaoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
  			/// <summary>
  			/// Returns Allowed for any principal and context.
  			/// </summary>
  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
	#endregion


	#region [QueryCustomAuthorization]

	/// <summary>
	/// Provides custom authorization logic for the Query operation.
	/// </summary>
	public class EstoqueSugestaoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
  			/// <summary>
  			/// Returns Allowed for any principal and context, so queries carrying only this
  			/// attribute pass it unconditionally.
  			/// </summary>
  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
	#endregion


	#region [UpdateCustomAuthorizationAuto]

	/// <summary>
	/// Provides custom authorization logic for the Update operation.
	/// </summary>
	public class EstoqueSugestaoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
			/// <summary>
			/// Set by Authorize and kept on the attribute instance, so IsAuthorized prefers the
			/// service passed in over one resolved from the context.
			/// </summary>
			private LjEtlEstoqueSugestaoProdutoDomainService _domainService;

  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				// Falls back to resolving the domain service from the authorization context, which
				// yields null when the context is null.
				if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEstoqueSugestaoProdutoDomainService)) as LjEtlEstoqueSugestaoProdutoDomainService;

				// Without a service, the update check reads the current HTTP request's headers.
				// Otherwise it reads the service's Headers, always under the same fixed module
				// name.
				return domainService == null ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",ServiceHelper.GetHttpHeaders()) : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",domainService.Headers);
			}
	
			/// <summary>
			/// Lets a domain method run this check directly. Called with no argument, the stored
			/// service is null and the check falls back to HTTP headers.
			/// </summary>
			public AuthorizationResult Authorize(LjEtlEstoqueSugestaoProdutoDomainService domainService = null)
			{
				this._domainService = domainService;
	
				// Passing null for both arguments means the service comes only from the field set
				// just above.
				return IsAuthorized(null ,null);
			}
	}
	#endregion


	#region [InsertCustomAuthorizationAuto]

	/// <summary>
	/// Provides custom authorization logic for the Insert operation.
	/// </summary>
	public class EstoqueSugestaoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
			private LjEtlEstoqueSugestaoProdutoDomainService _domainService;

  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				// Same resolution order as the update attribute: the stored service first, then
				// one from the authorization context if there is one.
				if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEstoqueSugestaoProdutoDomainService)) as LjEtlEstoqueSugestaoProdutoDomainService;

				// Validates with the Insert authorization type, using service headers when a
				// service is known and HTTP request headers otherwise.
				return domainService == null ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",ServiceHelper.GetHttpHeaders()) : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",domainService.Headers);
			}
	
			/// <summary>
			/// Stores the service for IsAuthorized, replacing any value left from a previous call
			/// on this instance.
			/// </summary>
			public AuthorizationResult Authorize(LjEtlEstoqueSugestaoProdutoDomainService domainService = null)
			{
				this._domainService = domainService;
	
				// Runs the check with no principal or context, so only the stored service or the
				// HTTP headers are consulted.
				return IsAuthorized(null ,null);
			}
	}
	#endregion


	#region [DeleteCustomAuthorizationAuto]

	/// <summary>
	/// Provides custom authorization logic for the Delete operation.
	/// </summary>
	public class EstoqueSugestaoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
			private LjEtlEstoqueSugestaoProdutoDomainService _domainService;

  			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				// The stored service wins, and the context is consulted only when no service was
				// passed to Authorize.
				if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEstoqueSugestaoProdutoDomainService)) as LjEtlEstoqueSugestaoProdutoDomainService;

				// Validates with the Delete authorization type, choosing the header source the
				// same way as the insert and update attributes.
				return domainService == null ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",ServiceHelper.GetHttpHeaders()) : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",domainService.Headers);
			}
	
			public AuthorizationResult Authorize(LjEtlEstoqueSugestaoProdutoDomainService domainService = null)
			{
				this._domainService = domainService;
	
				// With null principal and context, the result depends only on the service given to
				// Authorize, or on the HTTP request headers.
				return IsAuthorized(null ,null);
			}
	}
	#endregion

}
