/*
 * Implements change-set handlers on LorveRexLojaPedidoDomainService that delete LojaPedidoVendedor
 * rows and insert, update and delete LojaPedidoDevolucao, LojaPedidoVenda and LojaPedidoEntrega
 * rows, each tied to a parent LojaPedido. Every handler takes the same two steps. First, unless
 * IsSecure is already set, it runs its Auto authorization attribute by hand whenever the current
 * call is not the framework dispatching that very operation; it throws a DomainException on
 * refusal and sets IsSecure on success. Second, it passes the ObjectContext, the change kind and
 * the parent LojaPedido to the entity's ApplyChanges, unless the current change set is deleting
 * that parent.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.SqlClient;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.SqlTypes;

    using Beltaro.POS9508.EDM;
    using Entity = Beltaro.Data.Entity;


    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Deletes a LojaPedidoVendedor; the guard below is written out the same way in every
        /// handler of this class.
        /// </summary>
        [Delete]
//BEGIN LojaPedidoVendedor DELETE Interceptors - DO NOT REMOVE
		[LojaPedidoVendedorDeleteCustomAuthorization]
		[LojaPedidoVendedorDeleteCustomAuthorizationAuto]
		public void DeleteLojaPedidoVendedor(LojaPedidoVendedor entity)
		{
			// The whole block is bypassed once IsSecure is true, whichever handler set it.
			if (!IsSecure)
			{
				// The manual check runs when there is no authorization context or service context,
				// or when the operation being served has another name. Example: the framework
				// serving DeleteLojaPedidoVendedor itself makes every clause false and skips the
				// block, while the same method reached from an operation with another name, or
				// with no ServiceContext, runs the check here.
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "DeleteLojaPedidoVendedor")
				)
				{
					// A fresh attribute per call, so no service stored by an earlier Authorize
					// carries over.
					LojaPedidoVendedorDeleteCustomAuthorizationAutoAttribute TmpCheckLojaPedidoVendedorDeleteCustomAuthorizationAuto = new LojaPedidoVendedorDeleteCustomAuthorizationAutoAttribute();
					// Passing this makes the attribute read this service's Headers rather than the
					// raw HTTP headers.
					AuthorizationResult TmpResulLojaPedidoVendedorDeleteCustomAuthorizationAuto = TmpCheckLojaPedidoVendedorDeleteCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoVendedorDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed aborts the delete before ApplyChanges and
						// carries the validator's message.
						throw new DomainException(TmpResulLojaPedidoVendedorDeleteCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						// Only a manual check that passes sets the flag; a call skipped as
						// framework dispatch leaves it as it was.
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoVendedor DELETE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Skipped when ChangeSet reports Delete for the parent LojaPedido. For example, a
				// submit that deletes a LojaPedido and this row together does not apply this row
				// here. A null parent or a null ChangeSet always reaches ApplyChanges.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Updates a LojaPedidoDevolucao with the same guard, checked through its Update Auto
		/// attribute.
		/// </summary>
		[Update]
//BEGIN LojaPedidoDevolucao UPDATE Interceptors - DO NOT REMOVE
		[LojaPedidoDevolucaoUpdateCustomAuthorizationAuto]
		[LojaPedidoDevolucaoUpdateCustomAuthorization]
		public void UpdateLojaPedidoDevolucao(LojaPedidoDevolucao entity)
		{
			if (!IsSecure)
			{
				// The string must equal the method's own name for framework dispatch to skip the
				// manual check; if the method is renamed and the string is not, every call runs
				// it.
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "UpdateLojaPedidoDevolucao")
				)
				{
					LojaPedidoDevolucaoUpdateCustomAuthorizationAutoAttribute TmpCheckLojaPedidoDevolucaoUpdateCustomAuthorizationAuto = new LojaPedidoDevolucaoUpdateCustomAuthorizationAutoAttribute();
					// The check reads this service's Headers, since Authorize receives this.
					AuthorizationResult TmpResulLojaPedidoDevolucaoUpdateCustomAuthorizationAuto = TmpCheckLojaPedidoDevolucaoUpdateCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoDevolucaoUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// A refusal throws before anything reaches the ObjectContext.
						throw new DomainException(TmpResulLojaPedidoDevolucaoUpdateCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoDevolucao UPDATE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Passed as an Update; it is applied when the parent or the change set is null,
				// and skipped when the parent is being deleted.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Inserts a LojaPedidoDevolucao under the insert attributes.
		/// </summary>
		[Insert]
//BEGIN LojaPedidoDevolucao INSERT Interceptors - DO NOT REMOVE
		[LojaPedidoDevolucaoInsertCustomAuthorization]
		[LojaPedidoDevolucaoInsertCustomAuthorizationAuto]
		public void InsertLojaPedidoDevolucao(LojaPedidoDevolucao entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "InsertLojaPedidoDevolucao")
				)
				{
					LojaPedidoDevolucaoInsertCustomAuthorizationAutoAttribute TmpCheckLojaPedidoDevolucaoInsertCustomAuthorizationAuto = new LojaPedidoDevolucaoInsertCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoDevolucaoInsertCustomAuthorizationAuto = TmpCheckLojaPedidoDevolucaoInsertCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoDevolucaoInsertCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// A refused insert leaves IsSecure false, so the next handler on this
						// instance checks again.
						throw new DomainException(TmpResulLojaPedidoDevolucaoInsertCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoDevolucao INSERT Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Example: a submit that inserts this row while deleting its parent LojaPedido
				// never passes this Insert to ApplyChanges.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Deletes a LojaPedidoDevolucao; the Auto attribute declared here is also the one run by
		/// hand below.
		/// </summary>
		[Delete]
//BEGIN LojaPedidoDevolucao DELETE Interceptors - DO NOT REMOVE
		[LojaPedidoDevolucaoDeleteCustomAuthorization]
		[LojaPedidoDevolucaoDeleteCustomAuthorizationAuto]
		public void DeleteLojaPedidoDevolucao(LojaPedidoDevolucao entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "DeleteLojaPedidoDevolucao")
				)
				{
					LojaPedidoDevolucaoDeleteCustomAuthorizationAutoAttribute TmpCheckLojaPedidoDevolucaoDeleteCustomAuthorizationAuto = new LojaPedidoDevolucaoDeleteCustomAuthorizationAutoAttribute();
					// Asks about the Delete kind through the LojaPedidoDevolucao Auto attribute.
					AuthorizationResult TmpResulLojaPedidoDevolucaoDeleteCustomAuthorizationAuto = TmpCheckLojaPedidoDevolucaoDeleteCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoDevolucaoDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(TmpResulLojaPedidoDevolucaoDeleteCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoDevolucao DELETE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Not applied here when the parent LojaPedido is itself deleted in this change
				// set.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Updates a LojaPedidoVenda with the same guard, using the LojaPedidoVenda update
		/// attributes.
		/// </summary>
		[Update]
//BEGIN LojaPedidoVenda UPDATE Interceptors - DO NOT REMOVE
		[LojaPedidoVendaUpdateCustomAuthorization]
		[LojaPedidoVendaUpdateCustomAuthorizationAuto]
		public void UpdateLojaPedidoVenda(LojaPedidoVenda entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "UpdateLojaPedidoVenda")
				)
				{
					LojaPedidoVendaUpdateCustomAuthorizationAutoAttribute TmpCheckLojaPedidoVendaUpdateCustomAuthorizationAuto = new LojaPedidoVendaUpdateCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoVendaUpdateCustomAuthorizationAuto = TmpCheckLojaPedidoVendaUpdateCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoVendaUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// A refusal stops the update with the attribute's error message.
						throw new DomainException(TmpResulLojaPedidoVendaUpdateCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoVenda UPDATE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Applied as an Update unless the parent LojaPedido's change operation is Delete.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Inserts a LojaPedidoVenda; framework dispatch of InsertLojaPedidoVenda skips the manual
		/// check.
		/// </summary>
		[Insert]
//BEGIN LojaPedidoVenda INSERT Interceptors - DO NOT REMOVE
		[LojaPedidoVendaInsertCustomAuthorization]
		[LojaPedidoVendaInsertCustomAuthorizationAuto]
		public void InsertLojaPedidoVenda(LojaPedidoVenda entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "InsertLojaPedidoVenda")
				)
				{
					LojaPedidoVendaInsertCustomAuthorizationAutoAttribute TmpCheckLojaPedidoVendaInsertCustomAuthorizationAuto = new LojaPedidoVendaInsertCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoVendaInsertCustomAuthorizationAuto = TmpCheckLojaPedidoVendaInsertCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoVendaInsertCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// Throws before any insert is applied; IsSecure stays unset.
						throw new DomainException(TmpResulLojaPedidoVendaInsertCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoVenda INSERT Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Applied as an Insert with the parent passed along, unless that parent is being
				// deleted.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Deletes a LojaPedidoVenda under the same two steps.
		/// </summary>
		[Delete]
//BEGIN LojaPedidoVenda DELETE Interceptors - DO NOT REMOVE
		[LojaPedidoVendaDeleteCustomAuthorization]
		[LojaPedidoVendaDeleteCustomAuthorizationAuto]
		public void DeleteLojaPedidoVenda(LojaPedidoVenda entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "DeleteLojaPedidoVenda")
				)
				{
					LojaPedidoVendaDeleteCustomAuthorizationAutoAttribute TmpCheckLojaPedidoVendaDeleteCustomAuthorizationAuto = new LojaPedidoVendaDeleteCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoVendaDeleteCustomAuthorizationAuto = TmpCheckLojaPedidoVendaDeleteCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoVendaDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(TmpResulLojaPedidoVendaDeleteCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoVenda DELETE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Skipped when the parent's own delete is in this change set.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Updates a LojaPedidoEntrega, guarded by its update Auto attribute.
		/// </summary>
		[Update]
//BEGIN LojaPedidoEntrega UPDATE Interceptors - DO NOT REMOVE
		[LojaPedidoEntregaUpdateCustomAuthorization]
		[LojaPedidoEntregaUpdateCustomAuthorizationAuto]
		public void UpdateLojaPedidoEntrega(LojaPedidoEntrega entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "UpdateLojaPedidoEntrega")
				)
				{
					LojaPedidoEntregaUpdateCustomAuthorizationAutoAttribute TmpCheckLojaPedidoEntregaUpdateCustomAuthorizationAuto = new LojaPedidoEntregaUpdateCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoEntregaUpdateCustomAuthorizationAuto = TmpCheckLojaPedidoEntregaUpdateCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoEntregaUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						// A refusal surfaces as a DomainException carrying ErrorMessage.
						throw new DomainException(TmpResulLojaPedidoEntregaUpdateCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoEntrega UPDATE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Applied as an Update; a null parent or change set still reaches ApplyChanges.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Inserts a LojaPedidoEntrega; a successful manual check here also sets IsSecure for later
		/// handlers.
		/// </summary>
		[Insert]
//BEGIN LojaPedidoEntrega INSERT Interceptors - DO NOT REMOVE
		[LojaPedidoEntregaInsertCustomAuthorization]
		[LojaPedidoEntregaInsertCustomAuthorizationAuto]
		public void InsertLojaPedidoEntrega(LojaPedidoEntrega entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "InsertLojaPedidoEntrega")
				)
				{
					LojaPedidoEntregaInsertCustomAuthorizationAutoAttribute TmpCheckLojaPedidoEntregaInsertCustomAuthorizationAuto = new LojaPedidoEntregaInsertCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoEntregaInsertCustomAuthorizationAuto = TmpCheckLojaPedidoEntregaInsertCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoEntregaInsertCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(TmpResulLojaPedidoEntregaInsertCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoEntrega INSERT Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Applied as an Insert unless the parent LojaPedido is being deleted.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}

		}

		/// <summary>
		/// Deletes a LojaPedidoEntrega with the same guard and parent test.
		/// </summary>
		[Delete]
//BEGIN LojaPedidoEntrega DELETE Interceptors - DO NOT REMOVE
		[LojaPedidoEntregaDeleteCustomAuthorization]
		[LojaPedidoEntregaDeleteCustomAuthorizationAuto]
		public void DeleteLojaPedidoEntrega(LojaPedidoEntrega entity)
		{
			if (!IsSecure)
			{
				if (
					this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					(this.ServiceContext.Operation.Name != "DeleteLojaPedidoEntrega")
				)
				{
					LojaPedidoEntregaDeleteCustomAuthorizationAutoAttribute TmpCheckLojaPedidoEntregaDeleteCustomAuthorizationAuto = new LojaPedidoEntregaDeleteCustomAuthorizationAutoAttribute();
					AuthorizationResult TmpResulLojaPedidoEntregaDeleteCustomAuthorizationAuto = TmpCheckLojaPedidoEntregaDeleteCustomAuthorizationAuto.Authorize(this);
					if (TmpResulLojaPedidoEntregaDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(TmpResulLojaPedidoEntregaDeleteCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
//END LojaPedidoEntrega DELETE Interceptors - DO NOT REMOVE
			if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
				// Passed as a Delete with the parent, and not applied here when that parent's own
				// operation is Delete.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}

		}
}}
