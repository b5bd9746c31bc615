namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Data;
    
    
    /// <summary>
    /// DomainService para o serviço ODATA do LOJA_ENTRADAS_PRODUTO
    /// </summary>
    [EnableClientAccess()]
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization] //pode ser comentada caso não queira restringir o acesso ao DomainService para determinados usuários
    [DomainIdentifierAttribute("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService",CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        /// <summary>
        /// Obtém o LOJA_ENTRADAS_PRODUTO
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization] //pode ser comentada caso não queira restringir o acesso do método para determinados usuários
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoNoAssociations()
        {
            // Projects every LOJA_ENTRADAS_PRODUTO row into a new LojaEntradasProduto inside the
            // query itself, so filters, sorting and paging the client adds to this IQueryable are
            // translated by Entity Framework and run in the database rather than in memory.
            // Nothing is filtered here: without such operators the whole staging table is read.
            // The result is built from the projection, not from tracked entities, so changes made
            // to it never reach ObjectContext. The ID_BELTARO column is exposed as
            // PrefixoErpOrigem, so clients see the new name, not the column's. EN1 to EN48 map one
            // to one; a size column added to or dropped from the table has to be changed here too,
            // or it is silently left out.
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Select(entity0 => new LojaEntradasProduto()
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
				PrefixoErpOrigem = entity0.ID_BELTARO,
				ItemImpressao = entity0.ITEM_IMPRESSAO,
				LjItemPedido = entity0.LJ_ITEM_PEDIDO,
				LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA,
				Pedido = entity0.PEDIDO,
				PedidoCompra = entity0.PEDIDO_COMPRA,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				Produto = entity0.PRODUTO,
				QtdeEntrada = entity0.QTDE_ENTRADA,
				RomaneioProduto = entity0.ROMANEIO_PRODUTO,
				Timestamp = entity0.TIMESTAMP,
				Valor = entity0.VALOR
			});
        }

    }
}
