/*
 * Exposes two read queries on a RIA Services domain service over the POS9502 entity context. One
 * projects every row of the LOJA_VENDA_PRODUTO entity set into LojaVendaProduto objects. It
 * returns an unexecuted IQueryable, so the hosting framework can add client filters, sorting and
 * paging before the query is translated to SQL. The other returns the result of
 * GetLojaVendaPromocao under a second name. Each query carries its own authorization attribute in
 * addition to the class-level one.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;


    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as an HTTP POST rather
        /// than a GET, so the request is not cached. The promotion query below sets false and may
        /// be sent as a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization]
        public IQueryable<LojaVendaProduto> GetLojaVendaProduto()
        {
            // Nothing runs here: the query stays deferred until the framework enumerates it, and
            // any filter the client composes becomes part of the same database query. An empty
            // table yields an empty result, not null.
            IQueryable<LojaVendaProduto> LojaVendaProdutoReturn = from LOJA_VENDA_PRODUTO in this.ObjectContext.LOJA_VENDA_PRODUTO
                                                                  select new LojaVendaProduto()
                                                                  {
                                                                      // Each property is copied straight from its matching
                                                                      // column with no conversion or calculation. A new
                                                                      // column must be listed here to reach the client,
                                                                      // and unlisted properties keep their default values.
                                                                      Aliquota = LOJA_VENDA_PRODUTO.ALIQUOTA, 
                                                                      CodigoBarraFk = LOJA_VENDA_PRODUTO.CODIGO_BARRA_FK, 
                                                                      CodigoFilial = LOJA_VENDA_PRODUTO.CODIGO_FILIAL, 
                                                                      CorProdutoFk = LOJA_VENDA_PRODUTO.COR_PRODUTO_FK, 
                                                                      Custo = LOJA_VENDA_PRODUTO.CUSTO, 
                                                                      DataEntrega = LOJA_VENDA_PRODUTO.DATA_ENTREGA, 
                                                                      DataParaTransferencia = LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA, 
                                                                      DataVenda = LOJA_VENDA_PRODUTO.DATA_VENDA, 
                                                                      DescontoItem = LOJA_VENDA_PRODUTO.DESCONTO_ITEM, 
                                                                      FatorDescontoVenda = LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA, 
                                                                      FatorVendaLiq = LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ, 
                                                                      IdVendedor = LOJA_VENDA_PRODUTO.ID_VENDEDOR, 
                                                                      IndicaEntregaFutura = LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA, 
                                                                      Ipi = LOJA_VENDA_PRODUTO.IPI, 
                                                                      Item = LOJA_VENDA_PRODUTO.ITEM, 
                                                                      ItemExcluido = LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO, 
                                                                      NaoMovimentaEstoque = LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE, 
                                                                      PrecoLiquido = LOJA_VENDA_PRODUTO.PRECO_LIQUIDO, 
                                                                      ProdutoFk = LOJA_VENDA_PRODUTO.PRODUTO_FK, 
                                                                      Qtde = LOJA_VENDA_PRODUTO.QTDE, 
                                                                      QtdeCancelada = LOJA_VENDA_PRODUTO.QTDE_CANCELADA, 
                                                                      Tamanho = LOJA_VENDA_PRODUTO.TAMANHO, 
                                                                      Ticket = LOJA_VENDA_PRODUTO.TICKET, 
                                                                      ValorTotal = LOJA_VENDA_PRODUTO.VALOR_TOTAL
                                                                  };
            // Returning the IQueryable rather than a materialized list keeps client-composed
            // paging inside the SQL query instead of loading every row first.
            return LojaVendaProdutoReturn;
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LojaVendaPromocaoQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocao> GetJsonLojaVendaPromocao()
        {
            // Delegates without adding filters or projection, so the rows match what
            // GetLojaVendaPromocao returns. This entry point applies its own authorization
            // attribute and allows GET requests.
            return this.GetLojaVendaPromocao();
        }
    }
}
