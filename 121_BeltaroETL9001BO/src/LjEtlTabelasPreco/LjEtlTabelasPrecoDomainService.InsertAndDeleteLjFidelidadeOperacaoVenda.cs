/*
 * Inserts and deletes LjFidelidadeOperacaoVenda entities through the POS9531 object context. Each
 * method first runs the matching Auto authorization check unless IsSecure is already set, and then
 * passes the entity to ApplyChanges. The entity is skipped when its LojaOperacoesVenda parent is
 * marked for deletion in the same change set.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
// Implements application logic using the POS9531 context.
public partial class LjEtlTabelasPrecoDomainService
{
	[Insert]
	[LjFidelidadeOperacaoVendaInsertCustomAuthorization()]
    [LjFidelidadeOperacaoVendaInsertCustomAuthorizationAuto()]    public void InsertLjFidelidadeOperacaoVenda(LjFidelidadeOperacaoVenda entity)
    {
    	if (!IsSecure)
    	{
    		// The explicit check runs only when the call did not come in as this named operation,
    		// such as a call from other service code. In the named-operation case, the attributes
    		// above the method do the check.
    		if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjFidelidadeOperacaoVenda")
    		{
    			// Passing this service makes the check use its Headers rather than the current
    			// HTTP headers.
    			AuthorizationResult autorization = new LjFidelidadeOperacaoVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
    			if (autorization != AuthorizationResult.Allowed)
    				throw new DomainException(autorization.ErrorMessage);
    			// Once set, later calls on this service instance skip the check.
    			IsSecure = true;
    		}
    	}
		
        // Example: if the parent's change operation is Delete, nothing is applied here.
        if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaOperacoesVenda);	
        }
    }

	[Delete]
    [LjFidelidadeOperacaoVendaDeleteCustomAuthorizationAuto()]
	[LjFidelidadeOperacaoVendaDeleteCustomAuthorization()]    public void DeleteLjFidelidadeOperacaoVenda(LjFidelidadeOperacaoVenda entity)
    {
    	if (!IsSecure)
    	{
    		if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjFidelidadeOperacaoVenda")
    		{
    			AuthorizationResult autorization = new LjFidelidadeOperacaoVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
    			if (autorization != AuthorizationResult.Allowed)
    				throw new DomainException(autorization.ErrorMessage);
    			IsSecure = true;
    		}
    	}
		
        if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaOperacoesVenda);
        }
    }
}
}
