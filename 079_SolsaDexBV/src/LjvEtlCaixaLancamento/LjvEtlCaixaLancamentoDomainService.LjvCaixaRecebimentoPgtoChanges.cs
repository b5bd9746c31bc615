/*
 * Inserts and deletes receipt payment records within a LjvEtlCaixaLancamentoDomainService change
 * set. Each method first checks permission in code when the attribute check on the method cannot
 * be relied on. It then does nothing when the parent receipt is being deleted in the same change
 * set. Otherwise it passes the entity, the operation and the parent receipt to ApplyChanges on the
 * service's DbContext.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using SolsaDex.BM;


	public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
	{
		[LjvCaixaRecebimentoPgtoInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLjvCaixaRecebimentoPgto(LjvCaixaRecebimentoPgto entity)
		{
			// The in-code check runs unless the service is secure, or the framework is running
			// this very operation, in which case the attribute on the method covers it.
			if (!this.IsSecure && (this.AuthorizationContext == null || 
                !(this.ServiceContext != null && this.ServiceContext.Operation != null) || 
                this.ServiceContext.Operation.Name != "InsertLjvCaixaRecebimentoPgto"))
			{
                AuthorizationResult result = new LjvCaixaRecebimentoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);

			}

			// A payment whose parent receipt is being deleted in this change set is left alone
			// here.
			if (!entity.LjvCaixaRecebimento.IsNull() && !this.ChangeSet.IsNull() && 
                this.ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
				return;
			}

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvCaixaRecebimento);
			return;
		}

		[LjvCaixaRecebimentoPgtoDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLjvCaixaRecebimentoPgto(LjvCaixaRecebimentoPgto entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || 
                !(this.ServiceContext != null && this.ServiceContext.Operation != null) ||
                this.ServiceContext.Operation.Name != "DeleteLjvCaixaRecebimentoPgto"))
			{
				AuthorizationResult result = new LjvCaixaRecebimentoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);

			}

			if (!entity.LjvCaixaRecebimento.IsNull() && !this.ChangeSet.IsNull() && 
                this.ChangeSet.GetChangeOperation(entity.LjvCaixaRecebimento) == ChangeOperation.Delete)
			{
				return;
			}

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvCaixaRecebimento);
			return;
		}

	}
}

#pragma warning restore 1591
