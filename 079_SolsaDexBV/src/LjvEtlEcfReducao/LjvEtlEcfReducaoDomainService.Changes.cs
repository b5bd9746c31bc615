/*
 * Persists inserts, updates and deletes for a reduction record and its four child entity kinds
 * through the service's DbContext. Each method is guarded by its matching authorization attribute.
 * When a method runs outside its own framework operation, such as when another method calls it, it
 * runs that attribute's check by hand. Passing the check sets IsSecure on the service, after which
 * later calls on the same instance skip the check, and the attributes themselves return Allowed.
 * Child methods pass the parent reduction to ApplyChanges and do nothing when the current change
 * set is deleting that parent.
 */
#pragma warning disable 1591
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Web;


namespace SolsaDex.BV.LjvEtlEcfReducao
{
    // Implementações do serviço de domínio.
    public partial class LjvEtlEcfReducaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Writes an edited reduction to DbContext as an Update, after the authorization check when
		/// the framework has not already run it for this operation.
		/// </summary>
		[LjvEcfReducaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvEcfReducao(LjvEcfReducao entity)
		{

            // The manual check is skipped when IsSecure is already true or when the framework is
            // executing this very operation, because then it has already evaluated the attribute
            // on the method. Any null link in the AuthorizationContext/ServiceContext/Operation
            // chain counts as an outside call, so the check runs.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfReducao"))
			{
				// Passing this instance lets the attribute read IsSecure and this service's
				// Headers instead of the ambient HTTP request headers.
				var AuthorizationResult = new LjvEcfReducaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed aborts before DbContext is touched, carrying the
				// result's message in a DomainException.
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				// Marks the whole service instance as authorized, and nothing here resets it.
				// Later calls of any method in this file on the same instance therefore skip their
				// checks, even for other entities or operations.
				this.IsSecure = true;
			}
            // The root entity has no parent, so the last argument is null, unlike in the child
            // methods.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		[LjvEcfReducaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvEcfReducao(LjvEcfReducao entity)
		{
            // Same guard as the update, keyed on this method's own operation name so a call from
            // UpdateLjvEcfReducao or elsewhere still triggers the insert check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfReducao"))
			{
				var AuthorizationResult = new LjvEcfReducaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Only the operation passed to ApplyChanges differs from the update path.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		[LjvEcfReducaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLjvEcfReducao(LjvEcfReducao entity)
		{
            // A delete reached from another operation still needs delete permission unless
            // IsSecure was already set by an earlier check on this instance.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfReducao"))
			{
				var AuthorizationResult = new LjvEcfReducaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Deleting the root reduction goes straight to ApplyChanges; its child methods below
            // detect this delete in the change set and skip their own writes.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}


		/// <summary>
		/// Writes an edited payment row under its parent reduction, skipping the write when the
		/// parent is being deleted in the same change set.
		/// </summary>
		[LjvEcfReducaoPgtoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvEcfReducaoPgto(LjvEcfReducaoPgto entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfReducaoPgto"))
			{
				var AuthorizationResult = new LjvEcfReducaoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Applies unless all three hold: a parent is set, a change set exists, and that change
            // set marks the parent as Delete. Example: a submit deleting a reduction together with
            // two payments makes both payment calls here do nothing. A payment edit whose
            // LjvEcfReducao is null, or one made with no ChangeSet, still applies.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                // The parent reduction is passed as the last argument so the child's change is
                // applied in the context of its owner.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoPgtoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvEcfReducaoPgto(LjvEcfReducaoPgto entity)
		{
            // Checked against the insert attribute for payments, not the reduction's, so payment
            // rights are decided separately.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfReducaoPgto"))
			{
				var AuthorizationResult = new LjvEcfReducaoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // An inserted payment for a reduction that the same change set deletes is not written.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoPgtoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLjvEcfReducaoPgto(LjvEcfReducaoPgto entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfReducaoPgto"))
			{
				var AuthorizationResult = new LjvEcfReducaoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // When the parent is deleted in the change set, this skips the child delete as well,
            // so the payment is not removed on its own here.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvEcfReducao);
            }
		}


		/// <summary>
		/// Non-fiscal rows follow the payment pattern exactly: their own attribute, then the
		/// parent-deletion test, then ApplyChanges with the parent.
		/// </summary>
		[LjvEcfReducaoNaoFiscalUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvEcfReducaoNaoFiscal(LjvEcfReducaoNaoFiscal entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfReducaoNaoFiscal"))
			{
				var AuthorizationResult = new LjvEcfReducaoNaoFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoNaoFiscalInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvEcfReducaoNaoFiscal(LjvEcfReducaoNaoFiscal entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfReducaoNaoFiscal"))
			{
				var AuthorizationResult = new LjvEcfReducaoNaoFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Same parent-deletion rule as for payments; a null parent still lets the insert
            // through.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoNaoFiscalDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLjvEcfReducaoNaoFiscal(LjvEcfReducaoNaoFiscal entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfReducaoNaoFiscal"))
			{
				var AuthorizationResult = new LjvEcfReducaoNaoFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Skipped when the parent reduction is marked Delete in the current change set.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvEcfReducao);
            }
		}


		/// <summary>
		/// Totalizer rows use the same guard-then-apply sequence, with their own attribute and
		/// operation name.
		/// </summary>
		[LjvEcfReducaoTotalizadorUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvEcfReducaoTotalizador(LjvEcfReducaoTotalizador entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfReducaoTotalizador"))
			{
				var AuthorizationResult = new LjvEcfReducaoTotalizadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoTotalizadorInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvEcfReducaoTotalizador(LjvEcfReducaoTotalizador entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfReducaoTotalizador"))
			{
				var AuthorizationResult = new LjvEcfReducaoTotalizadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // The parent test reads ChangeSet, so a direct call made with no change set always
            // reaches ApplyChanges.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoTotalizadorDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLjvEcfReducaoTotalizador(LjvEcfReducaoTotalizador entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfReducaoTotalizador"))
			{
				var AuthorizationResult = new LjvEcfReducaoTotalizadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Even an authorized totalizer delete does nothing if its reduction is being deleted
            // in this change set.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvEcfReducao);
            }
		}


		/// <summary>
		/// Gerencial rows use the same sequence; their attributes appear in the second file.
		/// </summary>
		[LjvEcfReducaoGerencialUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvEcfReducaoGerencial(LjvEcfReducaoGerencial entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfReducaoGerencial"))
			{
				var AuthorizationResult = new LjvEcfReducaoGerencialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoGerencialInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvEcfReducaoGerencial(LjvEcfReducaoGerencial entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfReducaoGerencial"))
			{
				var AuthorizationResult = new LjvEcfReducaoGerencialInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Inserted Gerencial rows are written only when their parent reduction is not being
            // deleted in the same change set.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvEcfReducao);
            }
		}

		[LjvEcfReducaoGerencialDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLjvEcfReducaoGerencial(LjvEcfReducaoGerencial entity)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfReducaoGerencial"))
			{
				var AuthorizationResult = new LjvEcfReducaoGerencialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(AuthorizationResult!= AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
            // Last child method; the same parent-deletion rule applies to Gerencial rows as to the
            // other three child kinds.
            if (!(!entity.LjvEcfReducao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvEcfReducao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvEcfReducao);
            }
		}

    }
}
#pragma warning restore 165, 169, 219, 414, 649, 693, 1591, 1998
