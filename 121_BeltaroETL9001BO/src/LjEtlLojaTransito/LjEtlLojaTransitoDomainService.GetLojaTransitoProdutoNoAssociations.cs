/*
 * Exposes a query that returns every LOJA_TRANSITO_PRODUTO row as a LojaTransitoProduto object,
 * copying each column into the matching property. Before building the query it may run a custom
 * authorization check, at most once per service instance, tracked by the IsSecure flag. The result
 * is a deferred IQueryable, so Entity Framework translates the projection and runs it only when
 * the caller enumerates it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    public partial class LjEtlLojaTransitoDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query over POST rather than GET.
        /// </summary>
        [LojaTransitoProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The explicit check runs when any context is missing or the operation name is not
                // in the list. Wrapping both the list and the name in commas forces a whole-name
                // match: ",GetLojaTransitoProdutoNoAssociations," is found, but a fragment such as
                // ",Produto," is not.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null) ||
                        !(",GetLojaTransitoProdutoNoAssociations,GetJsonLojaTransitoProdutoNoAssociations,"
                         .Contains(string.Format(",{0},", this.ServiceContext.Operation.Name))))
                {
                    // The auto attribute is instantiated and called directly, so its rules apply
                    // even outside the attribute pipeline.
                    AuthorizationResult result = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the method before a query is built
                        // and passes the attribute's message to the client.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only on this path. When the operation name matched the list, IsSecure
                    // stays false and later calls check again.
                    this.IsSecure = true;
                }
            }
            // EN1 and QTDE_SAIDA are cast to int? to fit their target properties. Every other
            // column is copied as is.
            return ObjectContext.LOJA_TRANSITO_PRODUTO.Select(entity0 => new LojaTransitoProduto()
            {
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                En1 = (int?)entity0.EN1,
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
                PedidoCompra = entity0.PEDIDO_COMPRA,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                Produto = entity0.PRODUTO,
                QtdeSaida = (int?)entity0.QTDE_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                Valor = entity0.VALOR,
            });
        }
    }
}
