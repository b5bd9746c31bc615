/*
 * Counts and saves LojaSaidasRomaneio records and their two dependent levels,
 * LojaSaidasRomaneioProduto and LojaSaidasRomaneioFiscal, through the service's ObjectContext. The
 * three counting operations turn a serialized search list into a filter string with parameters,
 * apply it to the matching entity set and count the rows in the database. The nine insert, update
 * and delete handlers share the IsSecure flag. The first handler that has to authorize itself by
 * hand sets the flag, and handlers run later on the same service instance skip the check. The
 * Produto and Fiscal handlers also read the ChangeSet, so no change is applied to a row whose
 * parent is being deleted in the same submission.
 */
#pragma warning restore 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
	{
		#region Métodos InvokeAttribute

		#region GetCounting

		/// <summary>
		/// Returns how many LOJA_SAIDAS_ROMANEIO rows match the serialized filter list;
		/// HasSideEffects = true only changes how the operation is invoked, since the body itself
		/// only reads.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LojaSaidasRomaneioQueryCustomAuthorization()]
		[LojaSaidasRomaneioQueryCustomAuthorizationAuto()]
		public int GetLojaSaidasRomaneioCounting(string serializedEntitySearch) 
		{
			// A null or empty argument becomes an empty filter list, which produces no expression
			// below and therefore counts every row.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

			// The search entries are rewritten against the LojaSaidasRomaneio type before the
			// expression is built, so the filter refers to the keys the entity set understands
			// rather than the raw names sent by the caller.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneio), true);

			// Fills expression by ref and appends one ObjectParameter per value to parameters;
			// "it" is the alias the string Where below uses for the current row, so the two must
			// agree.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters, "", "it", 0);

			if (expression.IsNullOrEmpty())
			{
				// With no filters the expression stays empty; substituting "true" keeps the
				// predicate non-empty and makes it match every row.
				expression = "true";
			}

			IQueryable<POS9502.EDM.LOJA_SAIDAS_ROMANEIO> query = this.ObjectContext.LOJA_SAIDAS_ROMANEIO.Where(expression, parameters.ToArray());

			// The constant projection lets the count run in the database without materializing any
			// entity.
			return query.Select(entity => 1).Count();
		}
		/// <summary>
		/// Same flow as the LojaSaidasRomaneio count, but filters and counts
		/// LOJA_SAIDAS_ROMANEIO_PRODUTO rows.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorization]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto()]
		public int GetLojaSaidasRomaneioProdutoCounting(string serializedEntitySearch) 
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneioProduto), true);

			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters, "", "it", 0);

			if (expression.IsNullOrEmpty())
			{
				expression = "true";
			}

			IQueryable<POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO> query = this.ObjectContext.LOJA_SAIDAS_ROMANEIO_PRODUTO.Where(expression, parameters.ToArray());

			// The projection pairs each row with its parent but still yields one element per
			// filtered row, so the result equals the number of matching Produto rows.
			return query.Select(entity => new { entity, entity.LOJA_SAIDAS_ROMANEIO}).Count();
		}
		/// <summary>
		/// Same flow again for LOJA_SAIDAS_ROMANEIO_FISCAL rows, with filter keys mapped against
		/// LojaSaidasRomaneioFiscal.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LojaSaidasRomaneioFiscalQueryCustomAuthorization]
		[LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
		public int GetLojaSaidasRomaneioFiscalCounting(string serializedEntitySearch) 
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneioFiscal), true);

			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters, "", "it", 0);

			if (expression.IsNullOrEmpty())
			{
				expression = "true";
			}

			IQueryable<POS9502.EDM.LOJA_SAIDAS_ROMANEIO_FISCAL> query = this.ObjectContext.LOJA_SAIDAS_ROMANEIO_FISCAL.Where(expression, parameters.ToArray());

			// One element per filtered Fiscal row; pairing it with its Produto parent does not
			// change the count.
			return query.Select(entity => new { entity, entity.LOJA_SAIDAS_ROMANEIO_PRODUTO}).Count();
		}
		#endregion

		#endregion

		#region Métodos Update

		#region Update LojaSaidasRomaneio

		/// <summary>
		/// Atualizar LojaSaidasRomaneio
		/// </summary>
		[Update]
		[LojaSaidasRomaneioUpdateCustomAuthorization()]
		[LojaSaidasRomaneioUpdateCustomAuthorizationAuto()]
		public void UpdateLojaSaidasRomaneio(LojaSaidasRomaneio entity)
		{
			// Once any handler on this instance has passed the check, IsSecure is true and every
			// later handler goes straight to the save.
			if (this.IsSecure == false)
			{
				// The check runs when there is no authorization or service context, or when the
				// running operation has a different name, meaning this method was reached from
				// other code rather than called as its own operation. In that case the attributes
				// on the method have not been applied, so the Auto attribute is evaluated by hand.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaSaidasRomaneio")
				{
					var result = new LojaSaidasRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						// A denial aborts the whole call with the attribute's message, and nothing
						// is applied to the ObjectContext.
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			// Attaches the entity to the ObjectContext as modified; the null last argument means
			// no parent entity is passed.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
		}
		#endregion

		#region Insert LojaSaidasRomaneio

		/// <summary>
		/// Inserir LojaSaidasRomaneio
		/// </summary>
		[LojaSaidasRomaneioInsertCustomAuthorization()]
		[LojaSaidasRomaneioInsertCustomAuthorizationAuto()]
		[Insert]
		public void InsertLojaSaidasRomaneio(LojaSaidasRomaneio entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaSaidasRomaneio")
				{
					var result = new LojaSaidasRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			// Same guard as the update handler, then the entity is added to the ObjectContext as a
			// new row with no parent passed.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
		}
		#endregion

		#region Delete LojaSaidasRomaneio

		/// <summary>
		/// Deletar LojaSaidasRomaneio
		/// </summary>
		[Delete]
		[LojaSaidasRomaneioDeleteCustomAuthorizationAuto()]
		[LojaSaidasRomaneioDeleteCustomAuthorization()]
		public void DeleteLojaSaidasRomaneio(LojaSaidasRomaneio entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaSaidasRomaneio")
				{
					var result = new LojaSaidasRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			// Marks the entity for deletion in the ObjectContext; the row is removed only when the
			// context saves the changes.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
		}
		#endregion



		#region Update LojaSaidasRomaneioProduto

		/// <summary>
		/// Atualizar LojaSaidasRomaneioProduto
		/// </summary>
		[Update]
		[LojaSaidasRomaneioProdutoUpdateCustomAuthorization()]
		[LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAuto()]
		public void UpdateLojaSaidasRomaneioProduto(LojaSaidasRomaneioProduto entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaSaidasRomaneioProduto")
				{
					var result = new LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			// The update is applied unless the parent LojaSaidasRomaneio is in the ChangeSet as a
			// Delete. For example, a submission that deletes romaneio A and edits one of A's
			// products leaves that product untouched here. With no parent or no ChangeSet, the
			// update always goes through.
			if (entity.LojaSaidasRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneio) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				// The parent is passed so ApplyChanges can relate the product to its romaneio.
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LojaSaidasRomaneio);
			}
		}
		#endregion

		#region Insert LojaSaidasRomaneioProduto

		/// <summary>
		/// Inserir LojaSaidasRomaneioProduto
		/// </summary>
		[LojaSaidasRomaneioProdutoInsertCustomAuthorization()]
		[Insert]
		[LojaSaidasRomaneioProdutoInsertCustomAuthorizationAuto()]
		public void InsertLojaSaidasRomaneioProduto(LojaSaidasRomaneioProduto entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaSaidasRomaneioProduto")
				{
					var result = new LojaSaidasRomaneioProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			if (entity.LojaSaidasRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneio) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				// Inserts the product under its romaneio, except when that romaneio is being
				// deleted in the same ChangeSet.
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LojaSaidasRomaneio);
			}
		}
		#endregion

		#region Delete LojaSaidasRomaneioProduto

		/// <summary>
		/// Deletar LojaSaidasRomaneioProduto
		/// </summary>
		[Delete]
		[LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAuto()]
		[LojaSaidasRomaneioProdutoDeleteCustomAuthorization()]
		public void DeleteLojaSaidasRomaneioProduto(LojaSaidasRomaneioProduto entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaSaidasRomaneioProduto")
				{
					var result = new LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			if (entity.LojaSaidasRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneio) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				// A product whose romaneio is being deleted in the same ChangeSet gets no delete
				// of its own here; otherwise it is marked deleted with its parent passed along.
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LojaSaidasRomaneio);
			}
		}
		#endregion



		#region Update LojaSaidasRomaneioFiscal

		/// <summary>
		/// Atualizar LojaSaidasRomaneioFiscal
		/// </summary>
		[Update]
		[LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAuto()]
		[LojaSaidasRomaneioFiscalUpdateCustomAuthorization()]
		public void UpdateLojaSaidasRomaneioFiscal(LojaSaidasRomaneioFiscal entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaSaidasRomaneioFiscal")
				{
					var result = new LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			// Fiscal rows follow the same parent rule one level down: nothing is applied when
			// their LojaSaidasRomaneioProduto is deleted in this ChangeSet.
			if (entity.LojaSaidasRomaneioProduto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneioProduto) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LojaSaidasRomaneioProduto);
			}
		}
		#endregion

		#region Insert LojaSaidasRomaneioFiscal

		/// <summary>
		/// Inserir LojaSaidasRomaneioFiscal
		/// </summary>
		[Insert]
		[LojaSaidasRomaneioFiscalInsertCustomAuthorizationAuto()]
		[LojaSaidasRomaneioFiscalInsertCustomAuthorization()]
		public void InsertLojaSaidasRomaneioFiscal(LojaSaidasRomaneioFiscal entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaSaidasRomaneioFiscal")
				{
					var result = new LojaSaidasRomaneioFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			if (entity.LojaSaidasRomaneioProduto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneioProduto) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				// Inserts the fiscal row with its product as parent; a null product or a missing
				// ChangeSet still lets the insert through.
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LojaSaidasRomaneioProduto);
			}
		}
		#endregion

		#region Delete LojaSaidasRomaneioFiscal

		/// <summary>
		/// Deletar LojaSaidasRomaneioFiscal
		/// </summary>
		[Delete]
		[LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAuto()]
		[LojaSaidasRomaneioFiscalDeleteCustomAuthorization()]
		public void DeleteLojaSaidasRomaneioFiscal(LojaSaidasRomaneioFiscal entity)
		{
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaSaidasRomaneioFiscal")
				{
					var result = new LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			} 
			if (entity.LojaSaidasRomaneioProduto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaSaidasRomaneioProduto) !=  System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				// Marks the fiscal row deleted unless its product is itself being deleted in the
				// same submission.
				entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LojaSaidasRomaneioProduto);
			}
		}
		#endregion




		#endregion
	}
}
