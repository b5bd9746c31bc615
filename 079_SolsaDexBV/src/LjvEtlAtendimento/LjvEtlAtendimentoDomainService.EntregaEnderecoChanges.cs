/*
 * Implements Delete for LjvAtendimentoEntregaTransportadora and Update, Insert and Delete for
 * LjvAtendimentoEntregaEndereco on the partial LjvEtlAtendimentoDomainService. Each operation
 * first runs its authorization attribute by hand whenever the call did not arrive as that exact
 * named operation. A refusal throws DomainException; success sets IsSecure, which lets later
 * checks on this service, here and in the attributes, pass straight through. The entity is then
 * given to ApplyChanges with DbContext and its parent LjvAtendimentoEntrega, unless the change set
 * is deleting that parent.
 */
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace SolsaDex.BV.LjvEtlAtendimento {
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
[LjvAtendimentoEntregaTransportadoraDeleteCustomAuthorizationAuto()]
		 [Delete]
		 public void DeleteLjvAtendimentoEntregaTransportadora(LjvAtendimentoEntregaTransportadora entity)
		 {
			// The manual check runs when the service is not yet secure and the framework is not
			// dispatching this exact operation: there is no AuthorizationContext, no
			// ServiceContext or Operation, or a different operation name, as when another
			// operation calls this method directly.
			if (!IsSecure && (this.AuthorizationContext == null
				|| ( this.ServiceContext == null || this.ServiceContext.Operation == null
						|| this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoEntregaTransportadora")))
			{
				// Passing this lets the attribute read IsSecure and the service's Headers.
				AuthorizationResult lAuthorizationResult = new LjvAtendimentoEntregaTransportadoraDeleteCustomAuthorizationAutoAttribute().Authorize(this);   
				if (lAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(lAuthorizationResult.ErrorMessage);
				// IsSecure stays true for this service instance, so later operations skip this
				// block and the attributes return Allowed.
				IsSecure = true;
				
			}
			// The change is skipped when the parent is itself being deleted in this change set; a
			// null parent or a null ChangeSet still applies it.
			if (entity.LjvAtendimentoEntrega.IsNull() ||
					this.ChangeSet.IsNull() ||
					this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) !=
						ChangeOperation.Delete)
				{
					entity.ApplyChanges(DbContext, default(Entity), ChangeOperation.Delete, entity.LjvAtendimentoEntrega); 
				}

		}		

[LjvAtendimentoEntregaEnderecoUpdateCustomAuthorizationAuto()]
		 [Update]
		 public void UpdateLjvAtendimentoEntregaEndereco(LjvAtendimentoEntregaEndereco entity)
		 {
			// Same guard as the delete operation, matched against this method's own operation
			// name.
			if (!IsSecure && (this.AuthorizationContext == null
				|| ( this.ServiceContext == null || this.ServiceContext.Operation == null
						|| this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoEntregaEndereco")))
			{
				AuthorizationResult lAuthorizationResult = new LjvAtendimentoEntregaEnderecoUpdateCustomAuthorizationAutoAttribute().Authorize(this);   
				if (lAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(lAuthorizationResult.ErrorMessage);
				IsSecure = true;
				
			}
			// The same parent-deletion check decides whether the update is applied.
			if (entity.LjvAtendimentoEntrega.IsNull() ||
					this.ChangeSet.IsNull() ||
					this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) !=
						ChangeOperation.Delete)
				{
					entity.ApplyChanges(DbContext, default(Entity), ChangeOperation.Update, entity.LjvAtendimentoEntrega); 
				}

		}		

[LjvAtendimentoEntregaEnderecoInsertCustomAuthorizationAuto()]
		 [Insert]
		 public void InsertLjvAtendimentoEntregaEndereco(LjvAtendimentoEntregaEndereco entity)
		 {
			// Manual authorization for direct calls, with the Insert attribute.
			if (!IsSecure && (this.AuthorizationContext == null
				|| ( this.ServiceContext == null || this.ServiceContext.Operation == null
						|| this.ServiceContext.Operation.Name != "InsertLjvAtendimentoEntregaEndereco")))
			{
				AuthorizationResult lAuthorizationResult = new LjvAtendimentoEntregaEnderecoInsertCustomAuthorizationAutoAttribute().Authorize(this);   
				if (lAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(lAuthorizationResult.ErrorMessage);
				IsSecure = true;
				
			}
			// No insert is applied under a parent that the change set deletes.
			if (entity.LjvAtendimentoEntrega.IsNull() ||
					this.ChangeSet.IsNull() ||
					this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) !=
						ChangeOperation.Delete)
				{
					entity.ApplyChanges(DbContext, default(Entity), ChangeOperation.Insert, entity.LjvAtendimentoEntrega); 
				}

		}		

[LjvAtendimentoEntregaEnderecoDeleteCustomAuthorizationAuto()]
		 [Delete]
		 public void DeleteLjvAtendimentoEntregaEndereco(LjvAtendimentoEntregaEndereco entity)
		 {
			// Guard and parent check follow the same pattern as the other operations.
			if (!IsSecure && (this.AuthorizationContext == null
				|| ( this.ServiceContext == null || this.ServiceContext.Operation == null
						|| this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoEntregaEndereco")))
			{
				AuthorizationResult lAuthorizationResult = new LjvAtendimentoEntregaEnderecoDeleteCustomAuthorizationAutoAttribute().Authorize(this);   
				if (lAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(lAuthorizationResult.ErrorMessage);
				IsSecure = true;
				
			}
			if (entity.LjvAtendimentoEntrega.IsNull() ||
					this.ChangeSet.IsNull() ||
					this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoEntrega) !=
						ChangeOperation.Delete)
				{
					entity.ApplyChanges(DbContext, default(Entity), ChangeOperation.Delete, entity.LjvAtendimentoEntrega); 
				}

		}		


	}
}
