/*
 * Exposes the LOJA_ENTRADAS_PRODUTO_DIF table to clients of this domain service as a read-only
 * query over the object context the service base class supplies. Each table row becomes one flat
 * LojaEntradasProdutoDif object with only its scalar columns copied and no associated entities
 * loaded. The query is returned unexecuted, so the hosting framework applies the client's filters,
 * sorting and paging before the database is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503.EDM.POS9503>, IDataServiceContext
    {
        /// <summary>
        /// The custom authorization attribute is applied to this query in addition to the
        /// class-level one. HasSideEffects = true makes RIA Services send calls to this query as
        /// HTTP POST rather than GET.
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifNoAssociations()
        {
            // The query is deferred: Entity Framework translates the composed expression,
            // including this projection, to SQL when the framework enumerates it. One object is
            // produced per row, and an empty table gives an empty result rather than null.
            return from entity in this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF
                   select new LojaEntradasProdutoDif
                   {
                       // Each column is copied to its like-named property, so a row's values are
                       // carried over as they are. En1 to En48 appear in text order (En1, En10,
                       // En11…), but each is assigned by name, so reordering these lines changes
                       // nothing. A new column reaches clients only if it is assigned here.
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
                       Pedido = entity.PEDIDO,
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
