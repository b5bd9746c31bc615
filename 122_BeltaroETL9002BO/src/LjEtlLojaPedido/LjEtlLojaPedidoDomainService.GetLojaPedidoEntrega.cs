/*
 * Exposes order delivery rows from the POS9502 entity context as queryable domain-service results
 * for clients. The delivery query maps each table row field by field into a LojaPedidoEntrega
 * object, and the JSON query forwards to another query of this partial class.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using LOJA = Beltaro.POS9502.EDM;


    // Implements application logic using the POS9502 context.
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaPedidoDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<LOJA.POS9502>, IDataServiceContext {
        #region LOJAs
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query by POST instead of GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaPedidoEntregaQueryCustomAuthorization()]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntrega() {
            // The projection stays inside the returned IQueryable, so filters, sorting and paging
            // added by a caller are translated into the same database query before any row is
            // read.
            return this.ObjectContext.LOJA_PEDIDO_ENTREGA.Select(entity0 => new LojaPedidoEntrega
            {
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DadosConsulta = entity0.DADOS_CONSULTA,
                DadosReserva = entity0.DADOS_RESERVA,
                Frete = entity0.FRETE,
                IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                ItemEndereco = entity0.ITEM_ENDERECO,
                OpcaoEntrega = entity0.OPCAO_ENTREGA,
                Pedido = entity0.PEDIDO,
                SeqEntrega = entity0.SEQ_ENTREGA,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }        
        #endregion LOJAs

        [Query(HasSideEffects=false)]
        [LojaPedidoQueryCustomAuthorization()]
        public IQueryable<LojaPedido> GetJsonLojaPedidoNoAssociations()
        {
          // Only delegates, so results match GetLojaPedidoNoAssociations, while
          // HasSideEffects=false lets clients fetch them by GET.
          return GetLojaPedidoNoAssociations();
        }
}
}
