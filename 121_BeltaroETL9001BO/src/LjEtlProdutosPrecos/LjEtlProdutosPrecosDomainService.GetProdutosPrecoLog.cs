/*
 * Exposes price-log rows as a deferred, queryable projection and gates the query behind a custom
 * authorization check. GetJsonProdutosPrecoLog delegates to GetProdutosPrecoLog. Unless IsSecure
 * is already set, GetProdutosPrecoLog authorizes the call, throws on refusal and sets IsSecure,
 * then maps each PRODUTOS_PRECO_LOG entity onto a ProdutosPrecoLog object. IsSecure is state
 * shared across calls on the same service instance, so once it is set, later calls skip the check.
 * GetJsonProdutosPrecosNoAssociations forwards to GetProdutosPrecosNoAssociations in the same way.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    // Implements application logic using the POS9531 ObjectContext.
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlProdutosPrecosDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [LjEtlProdutosPrecosDomainServiceCustomAuthorization]
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked side-effect free, yet it returns the query from GetProdutosPrecoLog, so that
        /// method's authorization and IsSecure update still run here.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorization()]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLog()
        {
            return this.GetProdutosPrecoLog();
        }

        /// <summary>
        /// Declared with side effects because a successful check sets IsSecure on the instance.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorization()]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLog() {
                            AuthorizationResult authorizationResult;
                // IsSecure works as a per-instance flag: once true, neither the name test nor the
                // attribute check runs again.
                if ((this.IsSecure == false))
                {
                                        // The check runs when the authorization context, service
                                        // context or operation is missing, or the operation is
                                        // not one of the two query names in the list; wrapping the
                                        // list and the name in commas makes this an exact
                                        // whole-name match rather than a substring match.
                                        if (!((((this.AuthorizationContext != null) 
                                && (this.ServiceContext != null))
                                && (this.ServiceContext.Operation != null))
                                && ("," + "GetProdutosPrecoLog" + ",GetJsonProdutosPrecoLog" + ",").Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                    {
                        // The service instance itself is handed to the attribute as the
                        // authorization context.
                        authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            // Any result other than Allowed stops the method before any query is
                            // built and surfaces the result's message to the caller.
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }

                        // Set only after a passed check; when the operation name matches the list,
                        // the check is skipped and IsSecure stays false.
                        this.IsSecure = true;
                    }
                }
    
                        // Get arxc0
            var arxc0 = this.ObjectContext.PRODUTOS_PRECO_LOG.Select(entity0 => new ProdutosPrecoLog() { 
                                 CodigoTabPreco = entity0.CODIGO_TAB_PRECO 
                ,
                                 DataAtivacao = entity0.DATA_ATIVACAO 
                ,
                                 DataDigitacao = entity0.DATA_DIGITACAO 
                ,
                                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA 
                ,
                                 FimPromocao = entity0.FIM_PROMOCAO 
                ,
                                 InicioPromocao = entity0.INICIO_PROMOCAO 
                ,
                                 Preco1 = entity0.PRECO1 
                ,
                                 Preco2 = entity0.PRECO2 
                ,
                                 Preco3 = entity0.PRECO3 
                ,
                                 Preco4 = entity0.PRECO4 
                ,
                                 PrecoLiquido1 = entity0.PRECO_LIQUIDO1 
                ,
                                 PrecoLiquido2 = entity0.PRECO_LIQUIDO2 
                ,
                                 PrecoLiquido3 = entity0.PRECO_LIQUIDO3 
                ,
                                 PrecoLiquido4 = entity0.PRECO_LIQUIDO4 
                ,
                                 Processado = entity0.PROCESSADO 
                ,
                                 Produto = entity0.PRODUTO 
                ,
                                 PromocaoDesconto = entity0.PROMOCAO_DESCONTO 

            });
            // The query is not executed here, so filters or paging a caller adds on top are folded
            // into the same store query.
            return arxc0;
        }

    [ProdutosPrecosQueryCustomAuthorization()]
    [ProdutosPrecosQueryCustomAuthorizationAuto()]
    [QueryAttribute(HasSideEffects=false)]
    public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosNoAssociations() {
        // Adds no checks of its own; it returns whatever query GetProdutosPrecosNoAssociations
        // builds.
        return this.GetProdutosPrecosNoAssociations();
    }

    
    }
}
