/*
 * Inserts, updates and deletes entities that hang off a LojaVenda parent, or off a
 * LojaVendaPromocao parent in the coupon's case, on the domain service's ObjectContext. Each
 * method first makes sure authorization has run. When it is not the operation the framework is
 * invoking by name, it runs the matching Auto attribute itself and sets the shared IsSecure flag,
 * so later calls on the same service instance skip the check. It then applies its change through
 * ApplyChanges, unless the parent is being deleted in the same change set. Three static predicates
 * match search entries by entity name and by field text.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
		
        /// <summary>
        /// Can be reached as the framework's own Insert operation or called from other code. The
        /// check inside covers the second case.
        /// </summary>
        [LojaVendaProdutoInsertCustomAuthorizationAuto]
        [Insert]
        [LojaVendaProdutoInsertCustomAuthorization]
        public void InsertLojaVendaProduto(LojaVendaProduto entity)
        {
			
			// Once IsSecure is true, every later method on this instance skips authorization,
			// including methods for other entities and other operation types.
			if(!IsSecure)
			{
				// When the framework is invoking this very operation by name, nothing is checked
				// here and IsSecure is not set. Any other path, such as a call made during a
				// different operation or with no service context, runs the check directly. For
				// example, a call made while ServiceContext.Operation.Name is "InsertLojaVenda"
				// takes this branch.
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaVendaProduto")
				{
					// Passes this service instance so the attribute has it available for the
					// check.
					AuthorizationResult result = new LojaVendaProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					// A refusal stops the method before any change is applied and surfaces the
					// attribute's error message as a DomainException.
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					// IsSecure is set only after a successful check, so a refused call leaves
					// later calls still subject to checking.
					this.IsSecure = true;			
				}	
			}
			
            // Skips the change when the parent LojaVenda is itself marked Delete in this change
            // set. A null parent or a null ChangeSet makes the condition true, so the change is
            // still applied. For example, a change set that deletes a sale and inserts a product
            // under it applies no product insert here.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    // ApplyChanges receives the parent LojaVenda as well as the operation.
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
            }

        }

        [LojaVendaProdutoDeleteCustomAuthorizationAuto]
        [Delete]
        [LojaVendaProdutoDeleteCustomAuthorization]
        public void DeleteLojaVendaProduto(LojaVendaProduto entity)
        {
			
			// This uses the same shared IsSecure flag as the insert path, so a check passed there
			// also covers this delete.
			if(!IsSecure)
			{
				
				// The check runs here only when this method is not the operation being invoked by
				// name.
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaVendaProduto")
				{
					AuthorizationResult result = new LojaVendaProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}
			}
            // When the parent is also being deleted, this child's delete is not applied here. Only
            // a parent that is kept, or a null parent, lets the delete through.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
            }

        }
        
        /// <summary>
        /// The update path follows the same authorization steps and parent test as the insert and
        /// delete paths.
        /// </summary>
        [LojaVendaVendedoresUpdateCustomAuthorizationAuto]
        [Update]
        [LojaVendaVendedoresUpdateCustomAuthorization]
        public void UpdateLojaVendaVendedores(LojaVendaVendedores entity)
        {
			
			if(!IsSecure)
			{
				// A null AuthorizationContext alone is enough to force the direct check, even when
				// the operation name matches.
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaVendaVendedores")
				{
					AuthorizationResult result = new LojaVendaVendedoresUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    // Applies the update against the LojaVenda parent unless that parent is marked
                    // Delete.
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
            }

        }

        [Insert]
        [LojaVendaVendedoresInsertCustomAuthorization]
        [LojaVendaVendedoresInsertCustomAuthorizationAuto]
        public void InsertLojaVendaVendedores(LojaVendaVendedores entity)
        {
			
			// Whether an earlier method already set IsSecure decides whether this insert is
			// checked at all.
			if(!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaVendaVendedores")
				{
					AuthorizationResult result = new LojaVendaVendedoresInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            // An insert under a sale that is being deleted in the same change set is dropped.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
            }

        }

        [LojaVendaVendedoresDeleteCustomAuthorization]
        [Delete]
        [LojaVendaVendedoresDeleteCustomAuthorizationAuto]
        public void DeleteLojaVendaVendedores(LojaVendaVendedores entity)
        {
			
			// The sequence is the same for the vendedores delete: check if needed, then the parent
			// test.
			if(!IsSecure)
			{
				
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaVendaVendedores")
				{
					AuthorizationResult result = new LojaVendaVendedoresDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}
			}
			
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
            }

        }
        
        [LojaVendaPromocaoUpdateCustomAuthorizationAuto]
        [Update]
        [LojaVendaPromocaoUpdateCustomAuthorization]
        public void UpdateLojaVendaPromocao(LojaVendaPromocao entity)
        {
			
			// The promotion methods repeat the pattern, keyed to their own operation names.
			if(!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaVendaPromocao")
				{
					AuthorizationResult result = new LojaVendaPromocaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            // The promotion's parent is its LojaVenda, so a promotion update is skipped when that
            // sale is being deleted.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
            }

        }

        [Insert]
        [LojaVendaPromocaoInsertCustomAuthorizationAuto]
        [LojaVendaPromocaoInsertCustomAuthorization]
        public void InsertLojaVendaPromocao(LojaVendaPromocao entity)
        {
			
			if(!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaVendaPromocao")
				{
					AuthorizationResult result = new LojaVendaPromocaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            // Applies the insert unless the parent sale is marked Delete in the change set.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
            }

        }

        [LojaVendaPromocaoDeleteCustomAuthorizationAuto]
        [Delete]
        [LojaVendaPromocaoDeleteCustomAuthorization]
        public void DeleteLojaVendaPromocao(LojaVendaPromocao entity)
        {
			
			if(!IsSecure)
			{
				
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaVendaPromocao")
				{
					AuthorizationResult result = new LojaVendaPromocaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}
			}
			
            // Applies the delete unless the parent sale is itself being deleted.
            if ((object.ReferenceEquals(entity.LojaVenda, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
            }

        }
        
        /// <summary>
        /// For coupons, the parent checked is the LojaVendaPromocao, not the LojaVenda.
        /// </summary>
        [LojaVendaPromocaoCupomUpdateCustomAuthorizationAuto]
        [Update]
        [LojaVendaPromocaoCupomUpdateCustomAuthorization]
        public void UpdateLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
			
			if(!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaVendaPromocaoCupom")
				{
					AuthorizationResult result = new LojaVendaPromocaoCupomUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            // Only the promotion's change operation is consulted. A coupon whose promotion stays
            // in place is applied even if the sale above it is being deleted.
            if ((object.ReferenceEquals(entity.LojaVendaPromocao, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaPromocao);
            }

        }

        [LojaVendaPromocaoCupomInsertCustomAuthorization]
        [LojaVendaPromocaoCupomInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
			
			if(!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaVendaPromocaoCupom")
				{
					AuthorizationResult result = new LojaVendaPromocaoCupomInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}	
			}
			
            // Applies the insert unless the parent promotion is marked Delete.
            if ((object.ReferenceEquals(entity.LojaVendaPromocao, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaPromocao);
            }

        }
        
        [LojaVendaPromocaoCupomDeleteCustomAuthorizationAuto]
        [Delete]
        [LojaVendaPromocaoCupomDeleteCustomAuthorization]
        public void DeleteLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
			
			if(!IsSecure)
			{
				
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaVendaPromocaoCupom")
				{
					AuthorizationResult result = new LojaVendaPromocaoCupomDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
	
					this.IsSecure = true;			
				}
			}
			
            // The coupon's delete is skipped when its promotion is also being deleted in this
            // change set.
            if ((object.ReferenceEquals(entity.LojaVendaPromocao, null) || object.ReferenceEquals(this.ChangeSet, null)) ||
                    this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete) {
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaPromocao);
            }

        }

		/// <summary>
		/// True when the search targets the LojaVendaPgto entity. The == comparison is ordinal and
		/// case-sensitive.
		/// </summary>
		private static bool IsLojaVendaPgtoSearch(EntitySearch e) { return e.EntityName == "LojaVendaPgto"; }
		/// <summary>
		/// Matches an expression named "Field" whose value text is either FiltroRep or exactly the
		/// given concatenation text. Any other text, even with different spacing, fails. A null
		/// Value throws when ToString is called on it.
		/// </summary>
		private static bool IsFiltroRepExpression(EntitySearchExpression e) { return e.Name == "Field" && (e.Value.ToString() =="FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_VENDA_PGTO.CODIGO_FILIAL + '{#}LANCAMENTO_CAIXA=' + LOJA_VENDA_PGTO.LANCAMENTO_CAIXA + '{#}TERMINAL=' + LOJA_VENDA_PGTO.TERMINAL"); }
		/// <summary>
		/// Runs the same test for TabelaRep, which also accepts the quoted table-name literal as
		/// the value text.
		/// </summary>
		private static bool IsTabelaRepExpression(EntitySearchExpression e) { return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDA_PGTO'"); }
        
    }
}
