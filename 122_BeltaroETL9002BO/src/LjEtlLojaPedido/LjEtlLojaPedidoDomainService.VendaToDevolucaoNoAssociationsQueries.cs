/*
 * Exposes four store tables of the POS9502 context (sale, payment, return and delivery records of
 * store orders) as read-only queries that copy plain columns into flat result objects without
 * loading any related entities. Each table gets a pair of query methods: a Json-named one marked
 * HasSideEffects=false, which simply returns the other, marked HasSideEffects=true, which builds
 * the projection. In WCF RIA Services, HasSideEffects=true makes clients invoke the query by HTTP
 * POST, while false also allows GET. The two methods of a pair share the same custom authorization
 * attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9502.EDM;
    
    
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
               #region Beltaro.POS9502.EDM.LOJA_PEDIDO_VENDA

        /// <summary>
        /// Same results and authorization as the POST-only query below, but marked free of side
        /// effects so clients may call it by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendaQueryCustomAuthorization()]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVendaNoAssociations()
        {
            // Delegating keeps a single projection per table, so a mapping change made in the
            // called method applies to both endpoints.
            return this.GetLojaPedidoVendaNoAssociations();
        }

        [LojaPedidoVendaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaNoAssociations()
        {
            // The query is deferred: filters, sorting or paging the client adds are composed onto
            // it and translated to SQL by Entity Framework before any row is read.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_VENDA
                   select new LojaPedidoVenda()
                   {
                       CodigoFilial=entity0.CODIGO_FILIAL,
                       CodigoFilialOrigem=entity0.CODIGO_FILIAL_ORIGEM,
                       DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA,
                       DataVenda=entity0.DATA_VENDA,
                       Item=entity0.ITEM,
                       ItemVenda=entity0.ITEM_VENDA,
                       Pedido=entity0.PEDIDO,
                       Ticket=entity0.TICKET
                   };
        }
        #endregion
               #region Beltaro.POS9502.EDM.LOJA_PEDIDO_PGTO

        [Query(HasSideEffects = false)]
        [LojaPedidoPgtoQueryCustomAuthorization()]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoNoAssociations()
        {
            return this.GetLojaPedidoPgtoNoAssociations();
        }

        [LojaPedidoPgtoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoNoAssociations()
        {
            // Every column maps one to one onto a property with the same meaning; a column left
            // out of this initializer keeps its default value in the result.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_PGTO
                   select new LojaPedidoPgto()
                   {
                       Agencia=entity0.AGENCIA,
                       Banco=entity0.BANCO,
                       ChequeCartao=entity0.CHEQUE_CARTAO,
                       ChequeDigito=entity0.CHEQUE_DIGITO,
                       CodigoAdministradora=entity0.CODIGO_ADMINISTRADORA,
                       CodigoFilialOrigem=entity0.CODIGO_FILIAL_ORIGEM,
                       ContaCorrente=entity0.CONTA_CORRENTE,
                       Cotacao=entity0.COTACAO,
                       DataHoraTef=entity0.DATA_HORA_TEF,
                       DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA,
                       IdPlanoFinanciamento=entity0.ID_PLANO_FINANCIAMENTO,
                       LxMetodoPgto=entity0.LX_METODO_PGTO,
                       Moeda=entity0.MOEDA,
                       NumeroAprovacaoCartao=entity0.NUMERO_APROVACAO_CARTAO,
                       NumeroTitulo=entity0.NUMERO_TITULO,
                       Parcela=entity0.PARCELA,
                       ParcelasCartao=entity0.PARCELAS_CARTAO,
                       Pedido=entity0.PEDIDO,
                       TipoPgtoFk=entity0.TIPO_PGTO_FK,
                       Troco=entity0.TROCO,
                       Valor=entity0.VALOR,
                       ValorCancelado=entity0.VALOR_CANCELADO,
                       ValorMoeda=entity0.VALOR_MOEDA,
                       ValorParcelaFinanc=entity0.VALOR_PARCELA_FINANC,
                       ValorTac=entity0.VALOR_TAC,
                       Vencimento=entity0.VENCIMENTO
                   };
        }
        #endregion
               #region Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO

        [Query(HasSideEffects = false)]
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoNoAssociations()
        {
            return this.GetLojaPedidoDevolucaoNoAssociations();
        }

        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoNoAssociations()
        {
            // Only six columns are projected, with no navigation to the sale or payment rows, even
            // though they carry matching Pedido and CodigoFilialOrigem fields.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO
                   select new LojaPedidoDevolucao()
                   {
                       CodigoFilialOrigem=entity0.CODIGO_FILIAL_ORIGEM,
                       DataVenda=entity0.DATA_VENDA,
                       NfNumero=entity0.NF_NUMERO,
                       Pedido=entity0.PEDIDO,
                       SerieNf=entity0.SERIE_NF,
                       Ticket=entity0.TICKET
                   };
        }
        #endregion
               #region Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA

        [Query(HasSideEffects = false)]
        [LojaPedidoEntregaQueryCustomAuthorization()]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntregaNoAssociations()
        {
            // Returns the delivery query unchanged, so this GET-callable endpoint shows exactly
            // what the POST-only GetLojaPedidoEntregaNoAssociations query returns.
            return this.GetLojaPedidoEntregaNoAssociations();
        }


        #endregion
    }
}
