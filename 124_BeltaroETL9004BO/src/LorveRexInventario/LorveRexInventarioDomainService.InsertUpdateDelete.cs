/*
 * A partial domain service over an Entity Framework object context that counts and edits inventory
 * records and their child rows (products, sectors, adjustments and stock balances). Each counting
 * method turns a serialized filter list into a string predicate with parameters and counts
 * matching rows in the database. Each insert, update and delete method first runs the same
 * authorization guard, which uses the shared IsSecure flag. It then hands the entity to
 * ApplyChanges with the matching change operation. Child entities are applied with their parent
 * Inventario, unless the current change set is deleting that parent.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Infrastructure;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Xml.Schema;
		using Beltaro.Business.Tools;
	using Beltaro.ETL9004.BO;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;

    public partial class LorveRexInventarioDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
	
		/// <summary>
		/// Counts Inventario rows matching the client's filter, but only rows whose
		/// VALIDO_E_FINALIZADO flag is set. The sibling counting methods below do not apply that
		/// flag.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[InventarioQueryCustomAuthorization()]
		[InventarioQueryCustomAuthorizationAuto]
		public int GetInventarioCounting(string serializedEntitySearch)
		{
			// A null or empty string becomes an empty filter list, so no conditions are added. Any
			// other string must deserialize into a list of EntitySearch, or StringToObject's
			// failure surfaces to the caller.
			List<Beltaro.Tools.EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string resultCountingExpression = String.Empty;
			List<ObjectParameter> resultCountingParameters = new List<ObjectParameter>();
			// Filter fields are rewritten against the Inventario type before the expression is
			// built. The type passed here must match the entity set queried below, or field names
			// may not line up with its properties.
			List<Beltaro.Tools.EntitySearch> entityFilterReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(Inventario), true);
			// Fills two outputs together: the predicate text through the ref argument, and its
			// parameters appended to the list. Both must reach the same Where call, since the text
			// refers to the parameters.
			base.ObjectContext.GetEntityQueryExpression(entityFilterReplaced, ref resultCountingExpression, resultCountingParameters);
			// With no filters the expression stays empty. It is replaced by "true" so the
			// string-based Where still gets a valid predicate that matches every row. For example,
			// an empty input leads to "true", and the result is the count of all INVENTARIO rows
			// with VALIDO_E_FINALIZADO set.
			if (resultCountingExpression.IsNullOrEmpty()) resultCountingExpression = "true";

			// The string overload of Where takes the built predicate and its ObjectParameter
			// array. The lambda Where then narrows to finalized records. Projecting to 1 and
			// calling Count lets the database do the counting, so no entities are loaded.
			return (from entity in base.ObjectContext.INVENTARIO.Where(resultCountingExpression, resultCountingParameters.ToArray())
                             .Where(entity => entity.VALIDO_E_FINALIZADO)
                        select 1).Count();
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[InventarioProdutoQueryCustomAuthorization]
		[InventarioProdutoQueryCustomAuthorizationAuto]
		public int GetInventarioProdutoCounting(string serializedEntitySearch)
		{
			// A null or empty filter string means no conditions, which counts every
			// INVENTARIO_PRODUTO row.
			List<Beltaro.Tools.EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string resultCountingExpression = String.Empty;
			List<ObjectParameter> resultCountingParameters = new List<ObjectParameter>();
			// Fields are mapped against InventarioProduto, which matches the INVENTARIO_PRODUTO
			// set counted below.
			List<Beltaro.Tools.EntitySearch> entityFilterReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(InventarioProduto), true);
			base.ObjectContext.GetEntityQueryExpression(entityFilterReplaced, ref resultCountingExpression, resultCountingParameters);
			// An empty expression falls back to "true" so the Where below receives a valid
			// predicate.
			if (resultCountingExpression.IsNullOrEmpty()) resultCountingExpression = "true";

			// Unlike the Inventario count, no validity filter is added, so the result is every row
			// the predicate matches.
			return (from entity in base.ObjectContext.INVENTARIO_PRODUTO.Where(resultCountingExpression, resultCountingParameters.ToArray())
                        select 1).Count();
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[InventarioSetorQueryCustomAuthorization]
		[InventarioSetorQueryCustomAuthorizationAuto]
		public int GetInventarioSetorCounting(string serializedEntitySearch)
		{
			// A null or empty filter string yields an empty list and so counts all
			// INVENTARIO_SETOR rows.
			List<Beltaro.Tools.EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string resultCountingExpression = String.Empty;
			List<ObjectParameter> resultCountingParameters = new List<ObjectParameter>();
			// Fields are mapped against InventarioSetor to match the set queried below.
			List<Beltaro.Tools.EntitySearch> entityFilterReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(InventarioSetor), true);
			base.ObjectContext.GetEntityQueryExpression(entityFilterReplaced, ref resultCountingExpression, resultCountingParameters);
			// Same fallback: a predicate that is always true when no filter produced text.
			if (resultCountingExpression.IsNullOrEmpty()) resultCountingExpression = "true";

			// Counted in the database through a projection to a constant, with no extra condition
			// beyond the filter.
			return (from entity in base.ObjectContext.INVENTARIO_SETOR.Where(resultCountingExpression, resultCountingParameters.ToArray())
                        select 1).Count();
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[InventarioAjusteQueryCustomAuthorization]
		[InventarioAjusteQueryCustomAuthorizationAuto]
		public int GetInventarioAjusteCounting(string serializedEntitySearch)
		{
			// A null or empty input means an unfiltered count of INVENTARIO_AJUSTE.
			List<Beltaro.Tools.EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string resultCountingExpression = String.Empty;
			List<ObjectParameter> resultCountingParameters = new List<ObjectParameter>();
			// The type argument must stay InventarioAjuste so mapped fields correspond to the set
			// below.
			List<Beltaro.Tools.EntitySearch> entityFilterReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(InventarioAjuste), true);
			base.ObjectContext.GetEntityQueryExpression(entityFilterReplaced, ref resultCountingExpression, resultCountingParameters);
			// Guarantees a non-empty predicate string for the Where call.
			if (resultCountingExpression.IsNullOrEmpty()) resultCountingExpression = "true";

			// Only the filter predicate applies here. There is no finalized-record condition.
			return (from entity in base.ObjectContext.INVENTARIO_AJUSTE.Where(resultCountingExpression, resultCountingParameters.ToArray())
                        select 1).Count();
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[InventarioSaldoEstoqueQueryCustomAuthorization()]
		[InventarioSaldoEstoqueQueryCustomAuthorizationAuto()]
		public int GetInventarioSaldoEstoqueCounting(string serializedEntitySearch)
		{
			// A null or empty input means an unfiltered count of INVENTARIO_SALDO_ESTOQUE.
			List<Beltaro.Tools.EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string resultCountingExpression = String.Empty;
			List<ObjectParameter> resultCountingParameters = new List<ObjectParameter>();
			// Fields are mapped against InventarioSaldoEstoque to match the set queried below.
			List<Beltaro.Tools.EntitySearch> entityFilterReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(InventarioSaldoEstoque), true);
			base.ObjectContext.GetEntityQueryExpression(entityFilterReplaced, ref resultCountingExpression, resultCountingParameters);
			// Falls back to an always-true predicate when the filter list produced no expression
			// text.
			if (resultCountingExpression.IsNullOrEmpty()) resultCountingExpression = "true";

			// The database returns the number of stock-balance rows matching the predicate.
			return (from entity in base.ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(resultCountingExpression, resultCountingParameters.ToArray())
                        select 1).Count();
		}

		/// <summary>
		/// Applies an edited Inventario as an update, after an authorization guard shared by every
		/// write method in this class.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Update]
		[InventarioUpdateCustomAuthorizationAuto()]
		[InventarioUpdateCustomAuthorization()]
		public void UpdateInventario(Inventario entity)
		{
			// The manual check runs only when IsSecure is false and the call is not the dispatched
			// operation of the same name. That covers a missing authorization context, service
			// context or operation, or an operation with a different name. For example, if
			// UpdateInventario is reached while a different operation is being processed,
			// Operation.Name differs and the Auto attribute is evaluated here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateInventario"))
			{
				// A new attribute instance authorizes against this service. Any result other than
				// Allowed throws DomainException with the result's message before any change is
				// applied.
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// After one successful check the flag stays true. Nothing in this file resets it,
				// so later write calls on this instance skip the manual check for any entity type
				// or operation.
				this.IsSecure = true;
			}
			// A root entity has no parent, so the parent argument is null. ApplyChanges attaches
			// the entity to the object context as an update.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
		}

		[InventarioInsertCustomAuthorization()]
		[InventarioInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert]
		public void InsertInventario(Inventario entity)
		{
			// Same guard, matched against the operation name "InsertInventario".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertInventario"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Registers the new Inventario with the object context as an insert, with no parent.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
		}

		[System.ServiceModel.DomainServices.Server.Delete]
		[InventarioDeleteCustomAuthorizationAuto()]
		[InventarioDeleteCustomAuthorization()]
		public void DeleteInventario(Inventario entity)
		{
			// Same guard, matched against "DeleteInventario".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteInventario"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Marks the Inventario for deletion in the object context. Child write methods check
			// for this Delete operation on the parent in the change set and then skip themselves.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
		}

		[InventarioProdutoUpdateCustomAuthorizationAuto()]
		[InventarioProdutoUpdateCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.Update]
		public void UpdateInventarioProduto(InventarioProduto entity)
		{
			// The guard is matched against "UpdateInventarioProduto" and uses that type's own Auto
			// attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateInventarioProduto"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The change is applied only if there is no parent, no change set, or the change set
			// does not delete the parent. For example, if a submit deletes an Inventario and also
			// updates one of its products, this call does nothing. Otherwise the parent is passed
			// so ApplyChanges can relate the child to it.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Inventario);
		}

		[InventarioProdutoInsertCustomAuthorizationAuto()]
		[InventarioProdutoInsertCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.Insert]
		public void InsertInventarioProduto(InventarioProduto entity)
		{
			// The guard is matched against "InsertInventarioProduto".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertInventarioProduto"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// A product added under an Inventario that the same change set deletes is not
			// inserted. Otherwise it is inserted with its parent.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Delete]
		[InventarioProdutoDeleteCustomAuthorization()]
		[InventarioProdutoDeleteCustomAuthorizationAuto()]
		public void DeleteInventarioProduto(InventarioProduto entity)
		{
			// The guard is matched against "DeleteInventarioProduto".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteInventarioProduto"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// When the parent Inventario is itself being deleted in this change set, this call
			// applies nothing for the child. Otherwise the child is deleted with its parent
			// reference.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Update]
		[InventarioSetorUpdateCustomAuthorizationAuto()]
		[InventarioSetorUpdateCustomAuthorization()]
		public void UpdateInventarioSetor(InventarioSetor entity)
		{
			// The guard is matched against "UpdateInventarioSetor".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateInventarioSetor"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioSetorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Follows the same parent-delete skip rule as the product methods: no parent, no
			// change set, or a parent not marked Delete lets the update through.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Insert]
		[InventarioSetorInsertCustomAuthorizationAuto()]
		[InventarioSetorInsertCustomAuthorization()]
		public void InsertInventarioSetor(InventarioSetor entity)
		{
			// The guard is matched against "InsertInventarioSetor".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertInventarioSetor"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioSetorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The insert is skipped when the owning Inventario is being deleted in the same change
			// set.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
		}

		[InventarioSetorDeleteCustomAuthorization()]
		[InventarioSetorDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete]
		public void DeleteInventarioSetor(InventarioSetor entity)
		{
			// The guard is matched against "DeleteInventarioSetor".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteInventarioSetor"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioSetorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The delete is applied only while the parent is not marked Delete in the change set.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Update]
		[InventarioAjusteUpdateCustomAuthorizationAuto()]
		[InventarioAjusteUpdateCustomAuthorization()]
		public void UpdateInventarioAjuste(InventarioAjuste entity)
		{
			// The guard is matched against "UpdateInventarioAjuste".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateInventarioAjuste"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The adjustment update is skipped if its parent Inventario is being deleted in this
			// change set.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Insert]
		[InventarioAjusteInsertCustomAuthorization()]
		[InventarioAjusteInsertCustomAuthorizationAuto()]
		public void InsertInventarioAjuste(InventarioAjuste entity)
		{
			// The guard is matched against "InsertInventarioAjuste".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertInventarioAjuste"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The new adjustment is inserted with its parent unless that parent is being deleted.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Delete]
		[InventarioAjusteDeleteCustomAuthorization()]
		[InventarioAjusteDeleteCustomAuthorizationAuto()]
		public void DeleteInventarioAjuste(InventarioAjuste entity)
		{
			// The guard is matched against "DeleteInventarioAjuste".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteInventarioAjuste"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The adjustment delete applies only while the parent Inventario is not itself marked
			// Delete.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Update]
		[InventarioSaldoEstoqueUpdateCustomAuthorizationAuto()]
		[InventarioSaldoEstoqueUpdateCustomAuthorization()]
		public void UpdateInventarioSaldoEstoque(InventarioSaldoEstoque entity)
		{
			// The guard is matched against "UpdateInventarioSaldoEstoque".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateInventarioSaldoEstoque"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioSaldoEstoqueUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The stock-balance update is skipped when the change set deletes its parent
			// Inventario.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Inventario);
		}

		[System.ServiceModel.DomainServices.Server.Insert]
		[InventarioSaldoEstoqueInsertCustomAuthorizationAuto()]
		[InventarioSaldoEstoqueInsertCustomAuthorization()]
		public void InsertInventarioSaldoEstoque(InventarioSaldoEstoque entity)
		{
			// The guard is matched against "InsertInventarioSaldoEstoque", using that type's Auto
			// attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertInventarioSaldoEstoque"))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new InventarioSaldoEstoqueInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// The stock-balance row is inserted with its parent, unless the parent is marked
			// Delete in the change set.
			if ((entity.Inventario.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
		}
    }
}
