/*
 * Returns a deferred query that copies each LOJA_ENTRADAS_PRODUTO row's columns into a
 * LojaEntradasProduto object, with no related entities attached. Before the query is built, an
 * authorization check runs unless this service instance's IsSecure flag is already set or the
 * current operation is this query itself. A passing check sets IsSecure, so later calls on the
 * same instance skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9503.EDM;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;


// Based on Entity Framework

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas   {
    // To support paging you will need to add ordering to the 'LojaEntradasProduto' query.
    public partial class LjEtlLojaTransitoEntradasDomainService {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients call this query with POST instead of
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoNoAssociations() 
        {
            #region CustomAuthorization
        	// IsSecure is kept on the service instance, so one successful check here or elsewhere
        	// in the class covers all later calls on that instance.
        	if(!IsSecure) {
        		// Both the list and the operation name are wrapped in commas, so only whole names
        		// match. Name "GetLojaEntradasProdutoNoAssociations" gives
        		// ",GetLojaEntradasProdutoNoAssociations,", which is found in the list; name
        		// "GetLojaEntradasProduto" gives ",GetLojaEntradasProduto,", which is not. If any
        		// context object is null, the check is always run.
        		if((this.AuthorizationContext != null && this.ServiceContext != null &&
                    ServiceContext.Operation != null) && (("," +
                           (",GetLojaEntradasProdutoNoAssociations,GetJsonLojaEntradasProdutoNoAssociations," + ",")).Contains("," +
                           (ServiceContext.Operation.Name + ",")))) {
        		    /* already executed */
        		} else {
                    // This branch runs when the method is reached under another operation or with
                    // no operation context, as when other server code calls it directly.
                    var securityAttribute = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute();
                    var authResult = securityAttribute.Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // A refusal ends the call before any query is built, and the attribute's
                        // error message goes back to the caller.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        // Set only after the Allowed result.
                        IsSecure = true;
                    }

        		}
            }
            #endregion

            // Each column is copied to the property of the same name, EN1 through EN48 included.
            // Entity Framework turns this into SQL, which runs only when the caller enumerates or
            // further composes the result.
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Select(entity0 => new LojaEntradasProduto {
                CorProduto = entity0.COR_PRODUTO, 
                CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                En1 = entity0.EN1, 
                En10 = entity0.EN10, 
                En11 = entity0.EN11, 
                En12 = entity0.EN12, 
                En13 = entity0.EN13, 
                En14 = entity0.EN14, 
                En15 = entity0.EN15, 
                En16 = entity0.EN16, 
                En17 = entity0.EN17, 
                En18 = entity0.EN18, 
                En19 = entity0.EN19, 
                En2 = entity0.EN2, 
                En20 = entity0.EN20, 
                En21 = entity0.EN21, 
                En22 = entity0.EN22, 
                En23 = entity0.EN23, 
                En24 = entity0.EN24, 
                En25 = entity0.EN25, 
                En26 = entity0.EN26, 
                En27 = entity0.EN27, 
                En28 = entity0.EN28, 
                En29 = entity0.EN29, 
                En3 = entity0.EN3, 
                En30 = entity0.EN30, 
                En31 = entity0.EN31, 
                En32 = entity0.EN32, 
                En33 = entity0.EN33, 
                En34 = entity0.EN34, 
                En35 = entity0.EN35, 
                En36 = entity0.EN36, 
                En37 = entity0.EN37, 
                En38 = entity0.EN38, 
                En39 = entity0.EN39, 
                En4 = entity0.EN4, 
                En40 = entity0.EN40, 
                En41 = entity0.EN41, 
                En42 = entity0.EN42, 
                En43 = entity0.EN43, 
                En44 = entity0.EN44, 
                En45 = entity0.EN45, 
                En46 = entity0.EN46, 
                En47 = entity0.EN47, 
                En48 = entity0.EN48, 
                En5 = entity0.EN5, 
                En6 = entity0.EN6, 
                En7 = entity0.EN7, 
                En8 = entity0.EN8, 
                En9 = entity0.EN9, 
                EntregaPedido = entity0.ENTREGA_PEDIDO, 
                Filial = entity0.FILIAL, 
                LjItemPedido = entity0.LJ_ITEM_PEDIDO, 
                LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, 
                PedidoCompra = entity0.PEDIDO_COMPRA, 
                Preco1 = entity0.PRECO1, 
                Preco2 = entity0.PRECO2, 
                Preco3 = entity0.PRECO3, 
                Preco4 = entity0.PRECO4, 
                Produto = entity0.PRODUTO, 
                QtdeEntrada = entity0.QTDE_ENTRADA, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
                Valor = entity0.VALOR
            });
        }
    }
}
