/*
 * Exposes two read-only queries that turn every row of the LOJA_PEDIDO_VENDEDOR and
 * LOJA_PEDIDO_PRODUTO sets of the ObjectContext into LojaPedidoVendedor and LojaPedidoProduto
 * objects, copying only scalar columns and never loading related data. Each entity has a pair of
 * methods: the Json variant, marked HasSideEffects=false, calls the tabular variant, marked
 * HasSideEffects=true, so both share one projection and differ only in how RIA Services clients
 * may invoke them. Nothing runs against the database until the returned IQueryable is enumerated,
 * so any filter, sort or paging the caller adds is composed into the same query.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.ETL9002.BO;
    
    
    /// <summary>
    /// Base Domain implementation class for LjEtlLojaPedidoDomainService.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlLojaPedidoDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Retorna todas as entidades LojaPedidoVendedor sem saber associações.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedorNoAssociations()
        {
            // Reuses the tabular query rather than repeating the projection, so a column added or
            // removed there changes both endpoints at once.
            return this.GetLojaPedidoVendedorNoAssociations();
        }
    
        /// <summary>
        /// Retorna todas as entidades LojaPedidoVendedor sem saber associações em versão de consulta tabular.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorNoAssociations()
        {
            #pragma warning disable 1591
            // No where clause is applied, so every row is returned, and because each result is
            // built with new inside the query, any association properties of LojaPedidoVendedor
            // are left unset.
            return from entity0 in ObjectContext.LOJA_PEDIDO_VENDEDOR
                select new LojaPedidoVendedor {
                // Each property takes the column of the matching upper-case name with no
                // conversion or default, so a new table column is not returned until it is mapped
                // here.
                Ausente = entity0.AUSENTE, 
                CodigoClienteFk = entity0.CODIGO_CLIENTE_FK, 
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                IdVendedor = entity0.ID_VENDEDOR, 
                Pedido = entity0.PEDIDO, 
                TipoVendedor = entity0.TIPO_VENDEDOR, 
                Vendedor = entity0.VENDEDOR};
            #pragma warning restore 1591
        }
        /// <summary>
        /// Retorna todas as entities LojaPedidoProduto sem saber nas associações.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProdutoNoAssociations()
        {
            // Delegates for the same reason as the vendedor pair, so the product projection is
            // written only once.
            return this.GetLojaPedidoProdutoNoAssociations();
        }
    
        /// <summary>
        /// Retorna todas as entidades LojaPedidoProduto sem saber associações em versão de consulta tabular.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoNoAssociations()
        {
            #pragma warning disable 1591
            // Rows are not filtered on Cancelado or any quantity, so cancelled and fully delivered
            // items are returned alongside open ones and callers must filter them themselves.
            return from entity0 in ObjectContext.LOJA_PEDIDO_PRODUTO
                select new LojaPedidoProduto {
                // All quantity fields, such as Qtde, QtdeCancelada and QtdeEntregue, are copied as
                // stored; none is derived from the others here, so a remaining quantity must be
                // computed by the consumer.
                Aliquota = entity0.ALIQUOTA, 
                Cancelado = entity0.CANCELADO, 
                CodigoBarra = entity0.CODIGO_BARRA, 
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, 
                Conferido = entity0.CONFERIDO, 
                CorProdutoFk = entity0.COR_PRODUTO_FK, 
                DadosAdicionais = entity0.DADOS_ADICIONAIS, 
                DataEntrega = entity0.DATA_ENTREGA, 
                DataInclusao = entity0.DATA_INCLUSAO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT, 
                DecimaisQtde = entity0.DECIMAIS_QTDE, 
                DescontoItem = entity0.DESCONTO_ITEM, 
                DescrProduto = entity0.DESCR_PRODUTO, 
                EmbrulhaPresente = entity0.EMBRULHA_PRESENTE, 
                IdVendedor = entity0.ID_VENDEDOR, 
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA, 
                IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE, 
                Item = entity0.ITEM, 
                LxHash = entity0.LX_HASH, 
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, 
                OutrasDespesas = entity0.OUTRAS_DESPESAS, 
                Pedido = entity0.PEDIDO, 
                PrecoLiquido = entity0.PRECO_LIQUIDO, 
                ProdutoFk = entity0.PRODUTO_FK, 
                Qtde = entity0.QTDE, 
                QtdeCancelada = entity0.QTDE_CANCELADA, 
                QtdeConferida = entity0.QTDE_CONFERIDA, 
                QtdeDevolvida = entity0.QTDE_DEVOLVIDA, 
                QtdeEntregue = entity0.QTDE_ENTREGUE, 
                QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA, 
                QtdeTerceiro = entity0.QTDE_TERCEIRO, 
                QtdeVenda = entity0.QTDE_VENDA, 
                SeqEntrega = entity0.SEQ_ENTREGA, 
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA, 
                Tamanho = entity0.TAMANHO, 
                Unidade = entity0.UNIDADE};
            #pragma warning restore 1591
        }
    }
}
