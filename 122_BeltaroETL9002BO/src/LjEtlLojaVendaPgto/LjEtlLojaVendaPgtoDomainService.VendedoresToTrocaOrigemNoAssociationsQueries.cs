namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;
	using Beltaro.Business.Tools;
    
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    { 
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST instead of GET. Any
        /// client filter, sort or paging then travels in the request body rather than the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        /// <summary>
        /// Query method implementation for GetLojaVendaVendedoresNoAssociations 
        /// Entity LOJA_VENDA_VENDEDORES mapped to LojaVendaVendedores
		/// Select for entity query set 'LOJA_VENDA_VENDEDORES' generated with the following projection: <para />
        /// LojaVendaVendedores(Ausente, CodigoClienteFk, CodigoFilial, Comissao, DataParaTransferencia, DataVenda, IdVendedor, Ticket, TipoVendedor, Vendedor)<para />
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresNoAssociations()
        {
            // The projection into a new object carries only the listed columns and no navigation
            // properties, which is why the method is NoAssociations. A column left out here
            // reaches the client as its type's default value, not as an error.
            var query = from entity0 in this.ObjectContext.LOJA_VENDA_VENDEDORES
                        select new LojaVendaVendedores
                        {
                            Ausente = entity0.AUSENTE,
                            CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Comissao = entity0.COMISSAO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DataVenda = entity0.DATA_VENDA,
                            IdVendedor = entity0.ID_VENDEDOR,
                            Ticket = entity0.TICKET,
                            TipoVendedor = entity0.TIPO_VENDEDOR,
                            Vendedor = entity0.VENDEDOR
                        };
            // The query is returned unexecuted. Filters, sorting and paging from the client are
            // composed onto it and translated to SQL in one statement, so nothing runs until the
            // framework enumerates it.
            return query;
        }

        /// <summary>
        /// HasSideEffects = false lets RIA Services send this query as an HTTP GET. The inner
        /// method below is marked true and goes by POST, so this wrapper gives a GET entry point to
        /// the same data.
        /// </summary>
        [Query(HasSideEffects = false)]
        /// <summary>
        /// Query method implementation for GetLojaVendaTrocaNoAssociations 
        /// Entity LOJA_VENDA_TROCA mapped to LojaVendaTroca
		/// Select for entity query set 'LOJA_VENDA_TROCA' generated with the following projection: <para />
        /// LojaVendaTroca(CodigoBarraFk, CodigoFilial, CorProdutoFk, Custo, DataParaTransferencia, DataVenda, DescontoItem, FatorDescontoVenda, IdVendedor, IndicaEntregaFutura, Ipi, Item, ItemExcluido, NaoMovimentaEstoque, OrigemOms, PrecoLiquido, ProdutoFk, Qtde, QtdeCancelada, Tamanho, Ticket)<para />
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaNoAssociations()
        {
            // Authorization runs on the operation the client invokes, so this method's own
            // attribute is what guards it. The call below does not re-run the attribute on the
            // inner method, so the two attributes must stay the same.
            return GetLojaVendaTrocaNoAssociations();
        }

        /// <summary>
        /// This is the POST counterpart of the Json wrapper above. Both expose the same rows and
        /// must keep the same authorization attribute.
        /// </summary>
        [Query(HasSideEffects = true)]
        /// <summary>
        /// Query method implementation for GetLojaVendaTrocaNoAssociations 
        /// Entity LOJA_VENDA_TROCA mapped to LojaVendaTroca
		/// Select for entity query set 'LOJA_VENDA_TROCA' generated with the following projection: <para />
        /// LojaVendaTroca(CodigoBarraFk, CodigoFilial, CorProdutoFk, Custo, DataParaTransferencia, DataVenda, DescontoItem, FatorDescontoVenda, IdVendedor, IndicaEntregaFutura, Ipi, Item, ItemExcluido, NaoMovimentaEstoque, OrigemOms, PrecoLiquido, ProdutoFk, Qtde, QtdeCancelada, Tamanho, Ticket)<para />
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaNoAssociations()
        {
            // Each LOJA_VENDA_TROCA row maps to exactly one LojaVendaTroca with no joins, so the
            // result has the same row count as the table before client filters.
            var query = from entity0 in this.ObjectContext.LOJA_VENDA_TROCA
                        select new LojaVendaTroca
                        {
                            CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            CorProdutoFk = entity0.COR_PRODUTO_FK,
                            Custo = entity0.CUSTO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DataVenda = entity0.DATA_VENDA,
                            DescontoItem = entity0.DESCONTO_ITEM,
                            FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                            IdVendedor = entity0.ID_VENDEDOR,
                            IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                            Ipi = entity0.IPI,
                            Item = entity0.ITEM,
                            ItemExcluido = entity0.ITEM_EXCLUIDO,
                            NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                            OrigemOms = entity0.ORIGEM_OMS,
                            PrecoLiquido = entity0.PRECO_LIQUIDO,
                            ProdutoFk = entity0.PRODUTO_FK,
                            Qtde = entity0.QTDE,
                            QtdeCancelada = entity0.QTDE_CANCELADA,
                            Tamanho = entity0.TAMANHO,
                            Ticket = entity0.TICKET
                        };
            // The query stays deferred, so client filters and paging on LojaVendaTroca are applied
            // in the database.
            return query;
        }

        [Query(HasSideEffects = false)]
        /// <summary>
        /// Query method implementation for GetLojaVendaTrocaOrigemNoAssociations 
        /// Entity LOJA_VENDA_TROCA_ORIGEM mapped to LojaVendaTrocaOrigem
		/// Select for entity query set 'LOJA_VENDA_TROCA_ORIGEM' generated with the following projection: <para />
        /// LojaVendaTrocaOrigem(CodigoFilial, CodigoFilialOrigem, DataParaTransferencia, DataVenda, DataVendaOrigem, Item, ItemOrigem, Ticket, TicketOrigem)<para />
        /// </summary>
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigemNoAssociations()
        {
            // This wrapper and its target both carry LojaVendaTrocaOrigemQueryCustomAuthorization.
            // A change to one must be made to the other, or GET and POST callers get different
            // access.
            return GetLojaVendaTrocaOrigemNoAssociations();
        }

        [Query(HasSideEffects = true)]
        /// <summary>
        /// Query method implementation for GetLojaVendaTrocaOrigemNoAssociations 
        /// Entity LOJA_VENDA_TROCA_ORIGEM mapped to LojaVendaTrocaOrigem
		/// Select for entity query set 'LOJA_VENDA_TROCA_ORIGEM' generated with the following projection: <para />
        /// LojaVendaTrocaOrigem(CodigoFilial, CodigoFilialOrigem, DataParaTransferencia, DataVenda, DataVendaOrigem, Item, ItemOrigem, Ticket, TicketOrigem)<para />
        /// </summary>
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemNoAssociations()
        {
            // The origin fields (CodigoFilialOrigem, DataVendaOrigem, TicketOrigem, ItemOrigem)
            // are copied as stored. No join checks that the original sale exists.
            var query = from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                        select new LojaVendaTrocaOrigem
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DataVenda = entity0.DATA_VENDA,
                            DataVendaOrigem = entity0.DATA_VENDA_ORIGEM,
                            Item = entity0.ITEM,
                            ItemOrigem = entity0.ITEM_ORIGEM,
                            Ticket = entity0.TICKET,
                            TicketOrigem = entity0.TICKET_ORIGEM
                        };
            return query;
        }
		
        /// <summary>
        /// HasSideEffects = false lets this entry point be called by GET. The access rule comes
        /// only from the LojaVendaTrocaOmsQueryCustomAuthorization attribute on this method.
        /// </summary>
        [Query(HasSideEffects = false)]
        /// <summary>
        /// Query method implementation for GetLojaVendaTrocaOmsNoAssociations 
        /// Entity LOJA_VENDA_TROCA_OMS mapped to LojaVendaTrocaOms
		/// Select for entity query set 'LOJA_VENDA_TROCA_OMS' generated with the following projection: <para />
        /// LojaVendaTrocaOms(CodigoBarraFk, CodigoFilial, CorProduto, IdVendedor, Item, PrecoLiquido, Produto, Qtde, Tamanho, Ticket)<para />
        /// </summary>
        [LojaVendaTrocaOmsQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOmsNoAssociations()
        {
            // Delegates to the NoAssociations query, so the result is that method's IQueryable,
            // still deferred and composable.
            return GetLojaVendaTrocaOmsNoAssociations();
        }
    }
}
