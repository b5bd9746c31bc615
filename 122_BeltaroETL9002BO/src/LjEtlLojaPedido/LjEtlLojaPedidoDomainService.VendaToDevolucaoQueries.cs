/*
 * Exposes POS9502 store-order tables (sale links, payments and returns) as queryable DTO sets of a
 * domain service. Each plain Get method projects one entity set of the object context into a DTO
 * by copying its columns one by one. The GetJson methods reuse those projections under the same
 * authorization attribute, with HasSideEffects set to false instead of true. Because the methods
 * return IQueryable, no database work happens here: the projection and any filters a caller adds
 * are translated together when the query is enumerated.
 */
using System.Linq;
using Beltaro.ETL9002.BO.LjEtlLojaPedido;
using Beltaro.Data;

#region 'Using' definido pelo cliente

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaPedidoDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
    

        /// <summary>
        /// With HasSideEffects=true the framework treats this query as not idempotent, so clients
        /// must invoke it by POST rather than GET.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [LojaPedidoVendaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<LojaPedidoVenda> GetLojaPedidoVenda() {
            // Entity Framework folds this member-by-member copy into the SQL, so only the mapped
            // columns are read. A DTO property that is not assigned here keeps its default value.
            return this.ObjectContext.LOJA_PEDIDO_VENDA.Select(entity0 => new LojaPedidoVenda() 
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                Item = entity0.ITEM,
                ItemVenda = entity0.ITEM_VENDA,
                Pedido = entity0.PEDIDO,
                Ticket = entity0.TICKET
            });
        }

        /// <summary>
        /// Delegates to GetLojaPedidoPgto, so both methods always return the same rows and columns.
        /// Only the side-effect flag differs, which lets this variant be served over GET.
        /// </summary>
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public global::System.Linq.IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgto()
        {
            return this.GetLojaPedidoPgto();
        }

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [LojaPedidoPgtoQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<LojaPedidoPgto> GetLojaPedidoPgto() {
            // Maps each payment column one to one and filters no rows. Callers narrow the result
            // themselves, for example by Pedido, before it is enumerated.
            return this.ObjectContext.LOJA_PEDIDO_PGTO.Select(entity0 => new LojaPedidoPgto() 
            {
                Agencia = entity0.AGENCIA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                ChequeDigito = entity0.CHEQUE_DIGITO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO,
                LxMetodoPgto = entity0.LX_METODO_PGTO,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                Pedido = entity0.PEDIDO,
                TipoPgtoFk = entity0.TIPO_PGTO_FK,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC,
                ValorTac = entity0.VALOR_TAC,
                Vencimento = entity0.VENCIMENTO
            });
        }

        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public global::System.Linq.IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucao()
        {
            // Returns the same projection as GetLojaPedidoDevolucao, so any change to that mapping
            // also changes this result.
            return this.GetLojaPedidoDevolucao();
        }        

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucao() {
            // Projects the return table with the same deferred mapping, carrying the NfNumero and
            // SerieNf columns beside the order and ticket keys.
            return this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Select(entity0 => new LojaPedidoDevolucao() 
            {
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataVenda = entity0.DATA_VENDA,
                NfNumero = entity0.NF_NUMERO,
                Pedido = entity0.PEDIDO,
                SerieNf = entity0.SERIE_NF,
                Ticket = entity0.TICKET
            });
        }


        [LojaPedidoEntregaQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public global::System.Linq.IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntrega()
        {
            // Delegates to GetLojaPedidoEntrega under its own delivery authorization attribute,
            // following the same pattern as the other GetJson wrappers.
            return this.GetLojaPedidoEntrega();
        }        

    }
}
