/*
 * Publishes the LOJA_ENTRADAS_PRODUTO table of the POS9503 object context as a set that clients
 * can query. Each row becomes a LojaEntradasProduto object with one property per column. The
 * method builds an IQueryable and does not run it, so any filtering, sorting or paging the caller
 * adds is translated together with the projection into a single store query. Because the Query
 * attribute sets HasSideEffects, clients send this query by POST instead of GET. Access is checked
 * by the custom authorization attributes on both the class and the method.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using SolsaDex.EDM;

    /// <summary>
    /// Beltaro.ETL9002.BO.LjEtlLojaEntradas.LjEtlLojaEntradasDomainService class
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Retorna Todos os LOJA_ENTRADAS_PRODUTO
        /// </summary>
        [Query(HasSideEffects = true)]
		[LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProduto()
        {
			// The projection is part of the query expression, so it runs in the database and not
			// in memory. Each column is assigned directly to the property with the matching name:
			// EN1 through EN48 go to En1 through En48, and PRECO1 through PRECO4 go to Preco1
			// through Preco4. There is no filter, so an empty table yields an empty sequence.
			return ObjectContext.LOJA_ENTRADAS_PRODUTO.Select(
				entity0 => new LojaEntradasProduto
				{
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
