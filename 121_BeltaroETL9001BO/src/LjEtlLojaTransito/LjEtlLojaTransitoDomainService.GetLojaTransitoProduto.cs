/*
 * Exposes a query that maps each row of the LOJA_TRANSITO_PRODUTO set into a LojaTransitoProduto
 * object after an authorization check. The check runs at most once per service instance, because a
 * passing result sets IsSecure and later calls skip it. It is also skipped when the current
 * operation is GetLojaTransitoProduto or GetJsonLojaTransitoProduto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    // Implements application logic using the POS9503 ObjectContext.
    // For more information on WCF DomainService see http://go.microsoft.com/fwlink/?LinkId=254260
    public partial class LjEtlLojaTransitoDomainService
    {
        /// <summary>
        /// HasSideEffects = true on the Query attribute makes RIA Services clients invoke this
        /// query with POST rather than GET.
        /// </summary>
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        [LojaTransitoProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProduto() 
        {
            if (!IsSecure)
            {
                // The check also runs when no authorization or service context exists, such as
                // when server code calls this method directly. Wrapping the name in commas keeps
                // partial names from matching: an operation named GetLojaTransito becomes
                // ",GetLojaTransito,", which is not a substring of the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetLojaTransitoProduto,GetJsonLojaTransitoProduto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Builds the same authorization attribute class that is declared on the method
                    // and evaluates it against this service instance.
                    AuthorizationResult result = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with that result's error
                        // message, so no data is returned.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as checked, so later queries on this instance skip
                    // authorization.
                    IsSecure = true;
                }
            }

            // The projection is deferred: callers can add filters or paging, and the query runs
            // only when it is enumerated. EN1 and QTDE_SAIDA are the only columns cast to int?;
            // all the others are assigned as they are.
            return ObjectContext.LOJA_TRANSITO_PRODUTO.Select(entity => new LojaTransitoProduto {
                CorProduto = entity.COR_PRODUTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                En1 = (int?)entity.EN1,
                En10 = entity.EN10,
                En11 = entity.EN11,
                En12 = entity.EN12,
                En13 = entity.EN13,
                En14 = entity.EN14,
                En15 = entity.EN15,
                En16 = entity.EN16,
                En17 = entity.EN17,
                En18 = entity.EN18,
                En19 = entity.EN19,
                En2 = entity.EN2,
                En20 = entity.EN20,
                En21 = entity.EN21,
                En22 = entity.EN22,
                En23 = entity.EN23,
                En24 = entity.EN24,
                En25 = entity.EN25,
                En26 = entity.EN26,
                En27 = entity.EN27,
                En28 = entity.EN28,
                En29 = entity.EN29,
                En3 = entity.EN3,
                En30 = entity.EN30,
                En31 = entity.EN31,
                En32 = entity.EN32,
                En33 = entity.EN33,
                En34 = entity.EN34,
                En35 = entity.EN35,
                En36 = entity.EN36,
                En37 = entity.EN37,
                En38 = entity.EN38,
                En39 = entity.EN39,
                En4 = entity.EN4,
                En40 = entity.EN40,
                En41 = entity.EN41,
                En42 = entity.EN42,
                En43 = entity.EN43,
                En44 = entity.EN44,
                En45 = entity.EN45,
                En46 = entity.EN46,
                En47 = entity.EN47,
                En48 = entity.EN48,
                En5 = entity.EN5,
                En6 = entity.EN6,
                En7 = entity.EN7,
                En8 = entity.EN8,
                En9 = entity.EN9,
                EntregaPedido = entity.ENTREGA_PEDIDO,
                Filial = entity.FILIAL,
                PedidoCompra = entity.PEDIDO_COMPRA,
                Preco1 = entity.PRECO1,
                Preco2 = entity.PRECO2,
                Preco3 = entity.PRECO3,
                Preco4 = entity.PRECO4,
                Produto = entity.PRODUTO,
                QtdeSaida = (int?)entity.QTDE_SAIDA,
                RomaneioProduto = entity.ROMANEIO_PRODUTO,
                Valor = entity.VALOR
            });
        }
    }
}
