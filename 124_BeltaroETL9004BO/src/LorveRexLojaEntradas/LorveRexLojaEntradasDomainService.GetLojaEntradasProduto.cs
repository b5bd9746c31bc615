/*
 * Returns a query over every row of the LOJA_ENTRADAS_PRODUTO entity set, projected into
 * LojaEntradasProduto objects, after an optional authorization gate. The gate runs only while
 * IsSecure is false. For the two listed operation names, no check is made here. For any other
 * operation, the auto authorization attribute is called directly: a refusal throws a
 * DomainException, and a pass sets IsSecure. The query is returned without being run, so any
 * filtering or paging the caller adds is translated with it by LINQ to Entities.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using SolsaDex.EDM;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    [LorveRexLojaEntradasDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects marks the query as one that may change state, which lets domain services
        /// invoke it with POST rather than GET.
        /// </summary>
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProduto()
        {
            if (!IsSecure)
            {
                // The name is wrapped in commas so only a whole name matches:
                // "GetLojaEntradasProduto" becomes ",GetLojaEntradasProduto,", which is found,
                // while "Produto" becomes ",Produto,", which is not. A null context, service
                // context or operation falls through to the explicit check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaEntradasProduto,GetJsonLojaEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Runs the attribute's Authorize by hand, with this service instance as its
                    // argument.
                    var checkResult = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts before the query is built, carrying the
                    // result's error message.
                    if (checkResult != AuthorizationResult.Allowed)
                        throw new DomainException(checkResult.ErrorMessage);
                    // Set only after a passing check, so later calls that see it true skip the
                    // gate.
                    IsSecure = true;
                }
            }

            // Builds the projection only; no rows are read until the caller enumerates the result.
            return from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO
            select new LojaEntradasProduto
            {
                // Each property copies the column of the same meaning one to one, with EN1 through
                // EN48 mapped to En1 through En48 by number. The order of assignments has no
                // effect.
                CorProduto = entity1.COR_PRODUTO,
                CorSortidaTrocada = entity1.COR_SORTIDA_TROCADA,
                DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                En1 = entity1.EN1,
                En10 = entity1.EN10,
                En11 = entity1.EN11,
                En12 = entity1.EN12,
                En13 = entity1.EN13,
                En14 = entity1.EN14,
                En15 = entity1.EN15,
                En16 = entity1.EN16,
                En17 = entity1.EN17,
                En18 = entity1.EN18,
                En19 = entity1.EN19,
                En2 = entity1.EN2,
                En20 = entity1.EN20,
                En21 = entity1.EN21,
                En22 = entity1.EN22,
                En23 = entity1.EN23,
                En24 = entity1.EN24,
                En25 = entity1.EN25,
                En26 = entity1.EN26,
                En27 = entity1.EN27,
                En28 = entity1.EN28,
                En29 = entity1.EN29,
                En3 = entity1.EN3,
                En30 = entity1.EN30,
                En31 = entity1.EN31,
                En32 = entity1.EN32,
                En33 = entity1.EN33,
                En34 = entity1.EN34,
                En35 = entity1.EN35,
                En36 = entity1.EN36,
                En37 = entity1.EN37,
                En38 = entity1.EN38,
                En39 = entity1.EN39,
                En4 = entity1.EN4,
                En40 = entity1.EN40,
                En41 = entity1.EN41,
                En42 = entity1.EN42,
                En43 = entity1.EN43,
                En44 = entity1.EN44,
                En45 = entity1.EN45,
                En46 = entity1.EN46,
                En47 = entity1.EN47,
                En48 = entity1.EN48,
                En5 = entity1.EN5,
                En6 = entity1.EN6,
                En7 = entity1.EN7,
                En8 = entity1.EN8,
                En9 = entity1.EN9,
                EntregaPedido = entity1.ENTREGA_PEDIDO,
                Filial = entity1.FILIAL,
                LjItemPedido = entity1.LJ_ITEM_PEDIDO,
                LjPedidoCompra = entity1.LJ_PEDIDO_COMPRA,
                PedidoCompra = entity1.PEDIDO_COMPRA,
                Preco1 = entity1.PRECO1,
                Preco2 = entity1.PRECO2,
                Preco3 = entity1.PRECO3,
                Preco4 = entity1.PRECO4,
                Produto = entity1.PRODUTO,
                QtdeEntrada = entity1.QTDE_ENTRADA,
                RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                Valor = entity1.VALOR
            };
        }
    }
}
