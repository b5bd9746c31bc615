/*
 * Exposes the LOJA_ENTRADAS_PRODUTO table as a queryable set of LojaEntradasProduto objects for
 * this domain service. Before building the query, it may run the automatic authorization attribute
 * by hand and record success in IsSecure. After that, every call on the same service instance
 * skips the check. The projection is returned unexecuted, so callers can add filters or paging
 * before Entity Framework runs it.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;


    // Implements application logic using the POS9503 context.
    public partial class LjEtlLojaTransitoEntradasDomainService
    {

    
    
        [Query(HasSideEffects=true)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProduto()
        {
            // The check runs only until one call on this instance has passed it.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas so that only a whole-name match counts.
                // For example, "GetLojaEntradasProduto" matches ",GetLojaEntradasProduto,", but
                // "GetLojaEntradas" does not. A null context or operation falls through to the
                // manual check.
                if (this.AuthorizationContext != null &&this.ServiceContext != null &&this.ServiceContext.Operation != null &&",GetLojaEntradasProduto,GetJsonLojaEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // The authorization attribute is created and run directly here, so the rule is
                    // enforced even when the framework has not applied it.
                    var authAutoAtt = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute();
                    var authAutoRes = authAutoAtt.Authorize(this);
                    if (authAutoRes != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with that result's
                        // message. No query is built in that case.
                        throw new DomainException(authAutoRes.ErrorMessage);
                    }


                    // This line is reached only after Allowed, so it always sets IsSecure to true.
                    this.IsSecure = (authAutoRes == AuthorizationResult.Allowed);
                }
            }


            // No filter is applied, so all rows are selected. Each column is copied one-to-one,
            // including EN1 through EN48, into a new object that Entity Framework translates into
            // the SQL select list.
            return from entity in this.ObjectContext.LOJA_ENTRADAS_PRODUTO select new LojaEntradasProduto()
            {
                CorProduto = entity.COR_PRODUTO,
                CorSortidaTrocada = entity.COR_SORTIDA_TROCADA,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                En1 = entity.EN1,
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
                LjItemPedido = entity.LJ_ITEM_PEDIDO,
                LjPedidoCompra = entity.LJ_PEDIDO_COMPRA,
                PedidoCompra = entity.PEDIDO_COMPRA,
                Preco1 = entity.PRECO1,
                Preco2 = entity.PRECO2,
                Preco3 = entity.PRECO3,
                Preco4 = entity.PRECO4,
                Produto = entity.PRODUTO,
                QtdeEntrada = entity.QTDE_ENTRADA,
                RomaneioProduto = entity.ROMANEIO_PRODUTO,
                Valor = entity.VALOR
            };
        }

    }
}
